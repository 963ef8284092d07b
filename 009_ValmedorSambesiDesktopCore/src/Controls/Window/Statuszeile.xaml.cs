/*
 * Status-line user control whose code-behind loads its XAML and exposes the DataContext, cast to
 * StatuszeileVm, as ViewModel.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valmedor.SambesiDesktop.Core.Controls.Window;

public sealed partial class Statuszeile : UserControl
{
    public Statuszeile()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Throws if DataContext holds another type.
    /// </summary>
    public StatuszeileVm ViewModel => (StatuszeileVm)DataContext;
}
