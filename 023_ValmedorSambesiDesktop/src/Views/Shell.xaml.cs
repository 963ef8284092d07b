using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Views;

/// <summary>
/// The window's content: the current user's menu, the module menu and the regions.
/// </summary>
public sealed partial class Shell : UserControl
{
    public Shell(ShellVm viewModel)
    {
        DataContext = viewModel;
        InitializeComponent();
    }

    public ShellVm ViewModel => (ShellVm)DataContext;

    /// <summary>
    /// The cursor shown over the whole window.
    /// </summary>
    public InputCursor PublicCursor
    {
        set => ProtectedCursor = value;
    }
}
