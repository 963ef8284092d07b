using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Tasks tab of the spare-part detail; it sits in the detail without a DataContext of its own, so it takes its list from the detail's view model.
/// </summary>
public sealed partial class ErsatzteilAufgabenContent : UserControl
{
    public ErsatzteilAufgabenContent()
    {
        InitializeComponent();
    }

    public ErsatzteilAufgabenContentVm ViewModel => ((ErsatzteilDetailVm)DataContext).ErsatzteilAufgabenContentViewModel;
}
