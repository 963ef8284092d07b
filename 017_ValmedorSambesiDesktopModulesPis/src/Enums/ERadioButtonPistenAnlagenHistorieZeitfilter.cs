/*
 * Time-filter choices for the history radio buttons, numbered from 1 upward.
 */
namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Enums;

public enum ERadioButtonPistenAnlagenHistorieZeitfilter
{
    LetzteWoche = 1,
    LetzterMonat = 2,
    LetztesJahr = 3,
    Zeitbereich = 4,
    Unbegrenzt = 5,
}
