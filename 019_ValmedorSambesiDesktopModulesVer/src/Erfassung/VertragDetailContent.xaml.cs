/*
 * WinUI user control that loads its XAML layout and exposes its DataContext as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public sealed partial class VertragDetailContent : UserControl
{
    public VertragDetailContent()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Throws InvalidCastException if DataContext holds another type, and returns null while
    /// DataContext is unset.
    /// </summary>
    public VertragDetailContentVm ViewModel => (VertragDetailContentVm)this.DataContext;
}
