using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

/// <summary>
///     Inhalt eines Betriebsbucheintrags; welche Felder sichtbar sind und wie sie heissen, gibt die
///     Betriebsbuch-Konfiguration der Anlage vor.
/// </summary>
public class BetriebsbuchEintragDetailContentVm : DetailContentViewModel<BetriebsbuchEintragDto>
{
    private Dictionary<string, string> _sichtbareAttribute = [];

    public Dictionary<string, string> SichtbareAttribute
    {
        get => _sichtbareAttribute;
        private set => SetProperty(ref _sichtbareAttribute, value);
    }

    public void UpdateKonfiguration(KonfigurationBetriebsbuchForAnzeigeDto? konfiguration)
    {
        SichtbareAttribute = konfiguration?.SichtbareAttribute ?? [];
    }

    /// <summary>
    ///     Die Bezeichnung des Feldes aus der Konfiguration; leer für ausgeblendete Felder.
    /// </summary>
    public string GetHeaderText(string mappingName) =>
        SichtbareAttribute.TryGetValue(mappingName, out var header) ? header ?? string.Empty : string.Empty;
}
