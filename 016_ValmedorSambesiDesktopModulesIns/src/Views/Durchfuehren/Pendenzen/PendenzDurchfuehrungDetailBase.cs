/*
 * Abstract detail view base that fixes the generic arguments of DetailContentView (command bar,
 * AufgabeDurchfuehrenDto, NavigationAnlageBaum, view model) and hands its injected dependencies to
 * that base.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

public abstract class PendenzDurchfuehrungDetailBase : DetailContentView<
    PendenzDurchfuehrungDetailCommandBar,
    AufgabeDurchfuehrenDto,
    NavigationAnlageBaum,
    PendenzDurchfuehrungDetailVm>
{
    /// <summary>
    /// Argument order differs from the base constructor, so the view model and navigation service
    /// swap places when passed on.
    /// </summary>
    protected PendenzDurchfuehrungDetailBase(
        IRegionManager regionManager,
        PendenzDurchfuehrungDetailVm viewModel,
        INavigationService navigationService)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
