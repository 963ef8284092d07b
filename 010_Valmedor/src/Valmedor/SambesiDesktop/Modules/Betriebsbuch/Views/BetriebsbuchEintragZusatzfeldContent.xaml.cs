/*
 * WinUI user control code-behind: builds its XAML content and exposes its data context as a typed
 * view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchEintragZusatzfeldContent : UserControl
{
    public BetriebsbuchEintragZusatzfeldContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Casts on every read; a non-null DataContext of another type throws InvalidCastException.
    /// </summary>
    public BetriebsbuchEintragDetailContentVm ViewModel => (BetriebsbuchEintragDetailContentVm) DataContext;
}
