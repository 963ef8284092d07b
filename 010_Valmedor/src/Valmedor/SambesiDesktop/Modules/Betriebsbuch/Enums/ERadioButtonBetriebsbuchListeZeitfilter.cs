namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Enums;

/// <summary>
/// Period presets of the logbook filter panel.
/// </summary>
public enum ERadioButtonBetriebsbuchListeZeitfilter
{
    LetzteWoche = 1,
    LetzterMonat = 2,
    LetztesJahr = 3,
    Zeitbereich = 4,
    Unbegrenzt = 5
}
