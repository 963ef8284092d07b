/*
 * Main content of a logbook entry detail. ViewModel casts DataContext to
 * BetriebsbuchEintragDetailContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchEintragDetailContent : UserControl
{
    public BetriebsbuchEintragDetailContent()
    {
        InitializeComponent();
    }

    public BetriebsbuchEintragDetailContentVm ViewModel => (BetriebsbuchEintragDetailContentVm)DataContext;
}
