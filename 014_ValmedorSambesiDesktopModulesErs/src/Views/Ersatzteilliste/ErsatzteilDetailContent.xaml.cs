/*
 * Hosts the control's XAML layout and exposes its DataContext as a typed view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public sealed partial class ErsatzteilDetailContent : UserControl
{
    public ErsatzteilDetailContent()
    {
        InitializeComponent();
    }

    public ErsatzteilDetailContentVm ViewModel
    {
        // Direct cast: a null DataContext returns null, and any other type throws
        // InvalidCastException.
        get => (ErsatzteilDetailContentVm)DataContext;
    }
}
