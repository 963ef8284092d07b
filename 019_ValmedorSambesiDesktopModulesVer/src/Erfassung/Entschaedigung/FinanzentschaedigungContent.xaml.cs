/*
 * WinUI user control that loads its XAML layout and exposes its data context as a typed view
 * model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public sealed partial class FinanzentschaedigungContent : UserControl
{
    public FinanzentschaedigungContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Casts on every read: a null DataContext gives null, and any other type throws
    /// InvalidCastException.
    /// </summary>
    public FinanzentschaedigungContentVm ViewModel => (FinanzentschaedigungContentVm)DataContext;
}
