/*
 * Code-behind for the container view whose inner control hosts the
 * "ContentInstandhaltungDurchfuehrenRegion" Prism region. The constructor builds the XAML and then
 * registers that control with the injected region manager, so views can be navigated into it.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

public abstract class ContainerInstandhaltungDurchfuehrenBase : ContentWithoutCommandBarAndNavigationView<NavigationAnlageBaum>
{
    public ContainerInstandhaltungDurchfuehrenBase(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService, true)
    {
    }
}

public sealed partial class ContainerInstandhaltungDurchfuehren : ContainerInstandhaltungDurchfuehrenBase
{
    public ContainerInstandhaltungDurchfuehren(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService)
    {
        InitializeComponent();
        // InitializeComponent must run first so the control field exists, and the name must match
        // the one the view model passes to its base constructor.
        Prism.Regions.RegionManager.SetRegionName(ContentInstandhaltungDurchfuehrenRegionControl, "ContentInstandhaltungDurchfuehrenRegion");
        Prism.Regions.RegionManager.SetRegionManager(ContentInstandhaltungDurchfuehrenRegionControl, regionManager);
    }

    /// <summary>
    /// An unset DataContext gives null, and a DataContext of any other type throws
    /// InvalidCastException.
    /// </summary>
    public ContainerInstandhaltungDurchfuehrenVm ViewModel => (ContainerInstandhaltungDurchfuehrenVm)DataContext;
}
