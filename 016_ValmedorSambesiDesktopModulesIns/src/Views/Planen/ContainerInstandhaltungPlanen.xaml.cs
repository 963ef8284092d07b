using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen;

/// <summary>
/// Screen "Planen": plans and planned checklists of the selected plant as tabs.
/// </summary>
public sealed partial class ContainerInstandhaltungPlanen : ContainerPlanenBase
{
    public ContainerInstandhaltungPlanen(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService)
    {
        InitializeComponent();
        // The name must match the region name passed to the view model's base constructor.
        Prism.Regions.RegionManager.SetRegionName(ContentInstandhaltungPlanenRegionControl, "ContentInstandhaltungPlanenRegion");
        Prism.Regions.RegionManager.SetRegionManager(ContentInstandhaltungPlanenRegionControl, regionManager);
    }

    public ContainerInstandhaltungPlanenVm ViewModel => (ContainerInstandhaltungPlanenVm)DataContext;
}
