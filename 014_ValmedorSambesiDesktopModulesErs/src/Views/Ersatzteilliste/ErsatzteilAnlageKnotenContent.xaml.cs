using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Plant-nodes tab of the spare-part detail: the nodes the part is assigned to.
/// </summary>
public sealed partial class ErsatzteilAnlageKnotenContent : UserControl
{
    public ErsatzteilAnlageKnotenContent()
    {
        InitializeComponent();
    }

    public ErsatzteilDetailContentVm ViewModel => (ErsatzteilDetailContentVm)DataContext;
}
