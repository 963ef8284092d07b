/*
 * Abstract base for the Personal detail views: it binds the generic DetailContentView to a
 * SaveCancelCommandBar, BetriebsbuchPersonalDto, NavigationAnlageBaum and PersonalDetailVm, and
 * only forwards its constructor arguments.
 */
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

public abstract class PersonalDetailBase : DetailContentView<SaveCancelCommandBar,
    BetriebsbuchPersonalDto, NavigationAnlageBaum, PersonalDetailVm>
{
    protected PersonalDetailBase(IRegionManager regionManager, INavigationService navigationService,
        PersonalDetailVm viewModel) : base(regionManager,
        navigationService, viewModel)
    {
    }
}
