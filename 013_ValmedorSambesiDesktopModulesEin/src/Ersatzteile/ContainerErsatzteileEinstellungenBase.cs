/*
 * Abstract view base that passes its region manager and ContainerErsatzteileEinstellungenVm
 * straight to ContentWithCommandBarView, pairing them with the SaveCancelCommandBarWithoutClosing
 * command bar.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ersatzteile;

public abstract class ContainerErsatzteileEinstellungenBase(IRegionManager regionManager,
    ContainerErsatzteileEinstellungenVm viewModel) :
    ContentWithCommandBarView<SaveCancelCommandBarWithoutClosing, ContainerErsatzteileEinstellungenVm>(regionManager,
        viewModel);
