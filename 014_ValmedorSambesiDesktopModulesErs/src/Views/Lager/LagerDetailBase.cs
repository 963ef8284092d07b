/*
 * Fixes the generic arguments of DetailContentView for the Lager detail view
 * (SaveCancelCommandBar, LagerDto, NavigationAnlageBaum and LagerDetailVm) and hands the region
 * manager, navigation service and view model straight to the base.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

public abstract class LagerDetailBase : DetailContentView<SaveCancelCommandBar, LagerDto, NavigationAnlageBaum, LagerDetailVm>
{
    protected LagerDetailBase(IRegionManager regionManager, INavigationService navigationService, LagerDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
