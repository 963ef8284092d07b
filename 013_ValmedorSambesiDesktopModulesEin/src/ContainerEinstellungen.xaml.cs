using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views;

/// <summary>
/// Settings shell: the settings menu on the left, the chosen settings container in
/// "EinstellungenRegion" on the right.
/// </summary>
public sealed partial class ContainerEinstellungen : ContentWithoutCommandBarView
{
    public ContainerEinstellungen(IRegionManager regionManager, ContainerEinstellungenVm viewModel) : base(regionManager)
    {
        DataContext = viewModel;
        InitializeComponent();

        // The region is named after InitializeComponent, when the content control exists.
        RegionManager.SetRegionName(EinstellungenRegionControl, ContainerEinstellungenVm.EinstellungenRegion);
        RegionManager.SetRegionManager(EinstellungenRegionControl, regionManager);
    }

    public ContainerEinstellungenVm ViewModel => (ContainerEinstellungenVm)DataContext;
}
