/*
 * Fixes the generic arguments of DetailContentView for this view, tying together its command bar,
 * DTO, navigation tree and view model types in one non-generic base.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

public abstract class AufgabeKontrollierenDetailBase
    : DetailContentView<AufgabeKontrollierenDetailCommandBar, AufgabeKontrollierenDto,
        NavigationAnlageBaum, AufgabeKontrollierenDetailVm>
{
    /// <summary>
    /// The base constructor takes the navigation service before the view model, so the argument
    /// order differs from this constructor's parameters.
    /// </summary>
    protected AufgabeKontrollierenDetailBase(
        IRegionManager regionManager,
        AufgabeKontrollierenDetailVm viewModel,
        INavigationService navigationService) : base(regionManager, navigationService, viewModel)
    {
    }
}
