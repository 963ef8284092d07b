using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

/// <summary>
/// The contract parties in the navigation region; screens create it themselves (new()), so its view
/// model comes from the container.
/// </summary>
public sealed partial class NavigationVertragsmanagement : NavigationView
{
    public NavigationVertragsmanagement()
    {
        InitializeComponent();
        DataContext = ContainerLocator.Container.Resolve<NavigationVertragsmanagementVm>();
    }
}
