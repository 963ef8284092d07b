using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Navigation;

/// <summary>
/// The signed-in user's name with info, theme and sign-out.
/// </summary>
public sealed partial class CurrentUserMenu : UserControl
{
    public CurrentUserMenu()
    {
        InitializeComponent();
    }

    public CurrentUserMenuVm ViewModel => (CurrentUserMenuVm)DataContext;
}
