using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

/// <summary>
/// Non-generic base of the storage-location screen: its command bar, the plant tree and its view model.
/// </summary>
public abstract class ContainerLagerBase
    : ContentWithCommandBarAndNavigationView<LagerCommandBar, NavigationAnlageBaum, ContainerLagerVm>
{
    protected ContainerLagerBase(IRegionManager regionManager, INavigationService navigationService, ContainerLagerVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
