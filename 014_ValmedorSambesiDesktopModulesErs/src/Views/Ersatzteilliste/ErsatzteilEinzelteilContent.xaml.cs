using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Single-items tab of the spare-part detail.
/// </summary>
public sealed partial class ErsatzteilEinzelteilContent : UserControl
{
    public ErsatzteilEinzelteilContent()
    {
        InitializeComponent();
    }

    public ErsatzteilDetailContentVm ViewModel => (ErsatzteilDetailContentVm)DataContext;
}
