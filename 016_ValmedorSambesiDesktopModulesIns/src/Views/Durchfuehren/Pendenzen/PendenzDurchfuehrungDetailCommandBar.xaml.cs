using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

/// <summary>
/// Command-Bar für die Detailansicht der Pendenzendurchführung
/// </summary>
public sealed partial class PendenzDurchfuehrungDetailCommandBar : CommandBarView
{
    public PendenzDurchfuehrungDetailCommandBar()
    {
        // Loads the XAML-defined layout; the bar has no behaviour of its own beyond what
        // CommandBarView provides.
        InitializeComponent();
    }
}
