using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

/// <summary>
/// Fixes the list command bar, the plant tree navigation and the view model for the contact list's
/// markup. The contacts do not depend on the selected plant node, so the tree is shown disabled.
/// </summary>
public abstract class ContainerKontakteBase : ContentWithCommandBarAndNavigationView<ListCommandBar, NavigationAnlageBaum, ContainerKontakteVm>
{
    protected ContainerKontakteBase(IRegionManager regionManager, INavigationService navigationService, ContainerKontakteVm viewModel)
        : base(regionManager, navigationService, viewModel, false)
    {
    }
}
