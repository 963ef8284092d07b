/*
 * Concrete detail view that closes the generic DetailContentView over SaveCancelCommandBar,
 * MessdatenDto, NavigationAnlageBaum and MessdatenDetailVm. Its constructor hands the injected
 * region manager, navigation service and view model straight to the base, which supplies all
 * behaviour.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public class MessdatenDetailBase : DetailContentView<
    SaveCancelCommandBar, 
    MessdatenDto,
    NavigationAnlageBaum,
    MessdatenDetailVm>
{
    public MessdatenDetailBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        MessdatenDetailVm viewModel) : base(regionManager, navigationService, viewModel)
    {
    }
}
