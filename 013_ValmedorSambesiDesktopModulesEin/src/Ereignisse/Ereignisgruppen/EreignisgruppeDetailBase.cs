/*
 * Abstract base for event group detail views that fixes the save/cancel command bar, the
 * EreignisgruppeDto data type and the view model, passing both constructor arguments unchanged to
 * DetailContentView.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

public abstract class EreignisgruppeDetailBase : DetailContentView<SaveCancelCommandBar, EreignisgruppeDto, EreignisgruppeDetailVm>
{
    protected EreignisgruppeDetailBase(IRegionManager regionManager, EreignisgruppeDetailVm viewModel) : base(regionManager, viewModel)
    {}
}
