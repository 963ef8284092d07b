using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.ViewModels;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

/// <summary>
/// Base of the logbook entry detail view: save/cancel command bar and the plant tree.
/// </summary>
public abstract class BetriebsbuchEintragDetailBase : DetailContentView<SaveCancelCommandBar,
    BetriebsbuchEintragDto, NavigationAnlageBaum, BetriebsbuchEintragDetailVm>
{
    protected BetriebsbuchEintragDetailBase(IRegionManager regionManager, INavigationService navigationService,
        BetriebsbuchEintragDetailVm viewModel) : base(regionManager, navigationService, viewModel)
    {
    }
}
