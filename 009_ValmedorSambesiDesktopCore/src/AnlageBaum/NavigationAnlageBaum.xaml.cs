using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.AnlageBaum;

/// <summary>
/// The Anlage tree in the navigation region; screens create it themselves (new()), so its shared view model
/// comes from the container (it is the registered IAnlageBaumInfoService).
/// </summary>
public sealed partial class NavigationAnlageBaum : NavigationView
{
    public NavigationAnlageBaum()
    {
        InitializeComponent();
        DataContext = ContainerLocator.Container.Resolve<IAnlageBaumInfoService>();
    }
}
