using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen;

/// <summary>
/// Non-generic base so the XAML root element can name it; the plant tree stays enabled.
/// </summary>
public abstract class ContainerPlanenBase : ContentWithoutCommandBarAndNavigationView<NavigationAnlageBaum>
{
    protected ContainerPlanenBase(IRegionManager regionManager, INavigationService navigationService)
        : base(regionManager, navigationService, true)
    {
    }
}
