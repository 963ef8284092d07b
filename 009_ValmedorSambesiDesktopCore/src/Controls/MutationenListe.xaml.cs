using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// The change history tab; its DataContext is the detail's MutationenListeVm.
/// </summary>
public sealed partial class MutationenListe : UserControl
{
    public MutationenListe()
    {
        InitializeComponent();
    }
}
