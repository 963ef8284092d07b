using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// List of the plants with their logbook configuration.
/// </summary>
public sealed partial class AnlagenListe : AnlagenListeBase
{
    public AnlagenListe(IRegionManager regionManager, AnlagenListeVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
