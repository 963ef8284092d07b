/*
 * Measured-value section of the entry detail. It reads the same BetriebsbuchEintragDetailContentVm
 * through a DataContext cast.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchEintragMesswertContent : UserControl
{
    public BetriebsbuchEintragMesswertContent()
    {
        InitializeComponent();
    }

    public BetriebsbuchEintragDetailContentVm ViewModel => (BetriebsbuchEintragDetailContentVm)DataContext;
}
