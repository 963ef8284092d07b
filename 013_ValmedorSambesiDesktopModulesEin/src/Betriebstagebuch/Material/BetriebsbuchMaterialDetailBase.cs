using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

/// <summary>
///  Klasse für die Darstellung einer Detailseite des Betriebstagebuch-Materials.
/// </summary>
public abstract class BetriebsbuchMaterialDetailBase
    : DetailContentView<SaveCancelCommandBar, BetriebsbuchMaterialDto, BetriebsbuchMaterialDetailVm>
{
    /// <param name="regionManager">Manager für die Regionsverwaltung.</param>
    /// <param name="viewModel">Das ViewModel für diese Ansicht.</param>
    protected BetriebsbuchMaterialDetailBase(IRegionManager regionManager, BetriebsbuchMaterialDetailVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
