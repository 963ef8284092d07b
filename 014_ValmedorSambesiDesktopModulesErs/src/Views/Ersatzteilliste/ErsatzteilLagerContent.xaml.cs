using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Storage tab of the spare-part detail: the part's storage locations with their stock.
/// </summary>
public sealed partial class ErsatzteilLagerContent : UserControl
{
    public ErsatzteilLagerContent()
    {
        InitializeComponent();
    }

    public ErsatzteilDetailContentVm ViewModel => (ErsatzteilDetailContentVm)DataContext;
}
