using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

/// <summary>
/// Non-generic base so the XAML root element can name it: the map with its command bar, next to the plant tree.
/// </summary>
public abstract class ContainerGisBase : ContentWithCommandBarAndNavigationView<GisCommandBar, NavigationAnlageBaum, ContainerGisVm>
{
    protected ContainerGisBase(IRegionManager regionManager, INavigationService navigationService, ContainerGisVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
