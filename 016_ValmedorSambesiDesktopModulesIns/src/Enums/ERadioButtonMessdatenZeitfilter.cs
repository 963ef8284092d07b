namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Enums;

/// <summary>
/// Period choices of the measurement data filter.
/// </summary>
public enum ERadioButtonMessdatenZeitfilter
{
    LetzterMonat,
    LetztesJahr,
    Zeitbereich
}
