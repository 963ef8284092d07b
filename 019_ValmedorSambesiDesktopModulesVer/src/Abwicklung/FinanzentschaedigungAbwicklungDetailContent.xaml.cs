/*
 * WinUI user control whose code-behind loads its XAML layout and exposes its DataContext as a
 * typed view model.
 */
#nullable enable
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public sealed partial class FinanzentschaedigungAbwicklungDetailContent : UserControl
{
    public FinanzentschaedigungAbwicklungDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// This direct cast throws InvalidCastException when DataContext holds another type.
    /// </summary>
    public FinanzentschaedigungAbwicklungDetailContentVm ViewModel => (FinanzentschaedigungAbwicklungDetailContentVm)DataContext;
}
