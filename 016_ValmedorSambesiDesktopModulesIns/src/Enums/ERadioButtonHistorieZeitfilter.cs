namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Enums;

/// <summary>
/// Period choices of the history filter.
/// </summary>
public enum ERadioButtonHistorieZeitfilter
{
    LetzteWoche,
    LetzterMonat,
    LetztesJahr,
    Zeitbereich
}
