/*
 * WinUI user control that loads its XAML content and exposes its DataContext as a typed view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class KonfigurationBetriebsbuchMesswertContent : UserControl
{
    public KonfigurationBetriebsbuchMesswertContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Throws InvalidCastException if DataContext holds another type, and returns null while
    /// DataContext is unset.
    /// </summary>
    public KonfigurationBetriebsbuchDetailContentVm ViewModel => (KonfigurationBetriebsbuchDetailContentVm)DataContext;
}
