using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein;

/// <summary>
/// Xaml für die Detailansicht der Bereichseinstellungen
/// </summary>
public sealed partial class BereichEinstellungenDetailContent : UserControl
{
    /// <summary>
    /// Initialisiert eine neue Instanz der BereichEinstellungenDetailContent-Klasse.
    /// </summary>
    public BereichEinstellungenDetailContent()
        => this.InitializeComponent();

    /// <summary>
    /// Rufen Sie das Viewmodel ab
    /// </summary>
    public BereichEinstellungenDetailContentVm ViewModel => (BereichEinstellungenDetailContentVm)this.DataContext;
}
