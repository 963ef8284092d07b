/*
 * WinUI user control that loads its XAML and exposes its DataContext as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;


namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;
public sealed partial class IntervallMonatlichContent : UserControl
{
    public IntervallMonatlichContent()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Casts on every read: a null DataContext gives null, and any other type throws
    /// InvalidCastException.
    /// </summary>
    public IntervallMonatlichContentVm ViewModel => (IntervallMonatlichContentVm)DataContext;
}
