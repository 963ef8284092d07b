/*
 * Code-behind for the client detail content control; it loads its XAML and exposes its data
 * context as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;
public sealed partial class BetriebsbuchAuftraggeberDetailContent : UserControl
{
    public BetriebsbuchAuftraggeberDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A direct cast: it yields null while DataContext is null and throws InvalidCastException for
    /// any other type.
    /// </summary>
    public BetriebsbuchAuftraggeberDetailContentVm ViewModel => (BetriebsbuchAuftraggeberDetailContentVm)DataContext;
}
