/*
 * Hosts the inspection content area in a view that has navigation but no command bar. The
 * constructor loads the XAML and registers its region control under a fixed region name with the
 * injected region manager. This lets the container view model navigate its child lists into that
 * region.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Microsoft.UI.Xaml;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

/// <summary>
/// Closes the generic base over NavigationAnlageBaum and always passes true as its boolean
/// argument.
/// </summary>
public abstract class ContainerInstandhaltungKontrollierenBase : ContentWithoutCommandBarAndNavigationView<NavigationAnlageBaum>
{
    protected ContainerInstandhaltungKontrollierenBase(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService, true)
    {
    }
}

public sealed partial class ContainerInstandhaltungKontrollieren : ContainerInstandhaltungKontrollierenBase
{
    public ContainerInstandhaltungKontrollieren(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService)
    {
        InitializeComponent();
        // This name must match the region string that ContainerInstandhaltungKontrollierenVm
        // passes to its base, or navigation finds no target region.
        Prism.Regions.RegionManager.SetRegionName(ContentInstandhaltungKontrollierenRegionControl, "ContentInstandhaltungKontrollierenRegion");
        // Binds the region to the same injected manager that the view model navigates with.
        Prism.Regions.RegionManager.SetRegionManager(ContentInstandhaltungKontrollierenRegionControl, regionManager);
    }

    /// <summary>
    /// The cast throws if DataContext holds another type, and yields null while DataContext is
    /// null.
    /// </summary>
    public ContainerInstandhaltungKontrollierenVm ViewModel => (ContainerInstandhaltungKontrollierenVm)DataContext;
}
