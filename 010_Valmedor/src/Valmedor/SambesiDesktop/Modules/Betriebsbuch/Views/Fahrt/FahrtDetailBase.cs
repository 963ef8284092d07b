using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

/// <summary>
/// Shared base for trip detail views, fixing the command bar, DTO, navigation type and view model.
/// </summary>
public abstract class FahrtDetailBase : DetailContentView<SaveCancelCommandBar,
    BetriebsbuchFahrtDto, NavigationAnlageBaum, FahrtDetailVm>
{
    protected FahrtDetailBase(IRegionManager regionManager, INavigationService navigationService,
        FahrtDetailVm viewModel) : base(regionManager, navigationService, viewModel)
    {
    }
}
