using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Navigation;

/// <summary>
/// The module menu around the navigation, command and main regions.
/// </summary>
public sealed partial class NavigationRootControl : UserControl
{
    public NavigationRootControl()
    {
        InitializeComponent();
    }

    public NavigationRootControlVm ViewModel => (NavigationRootControlVm)DataContext;
}
