/*
 * Code-behind for a WinUI user control whose typed view model is read from its DataContext.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public sealed partial class SachArbeitsentschaedigungContent : UserControl
{
    public SachArbeitsentschaedigungContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Cast on every read: null when DataContext is null, InvalidCastException when it holds
    /// another type.
    /// </summary>
    public SachArbeitsentschaedigungContentVm ViewModel => (SachArbeitsentschaedigungContentVm)DataContext;
}
