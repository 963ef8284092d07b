/*
 * Connects AufgabeDetailMultiEditVm to the generic detail view that has a save/cancel command bar,
 * plant-tree navigation and AufgabeDto as the model; the constructor only forwards its injected
 * services to the base.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public class AufgabeDetailMultiEditBase : DetailContentView<SaveCancelCommandBar, AufgabeDto, NavigationAnlageBaum, AufgabeDetailMultiEditVm>
{
    public AufgabeDetailMultiEditBase(IRegionManager regionManager, INavigationService navigationService, AufgabeDetailMultiEditVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
