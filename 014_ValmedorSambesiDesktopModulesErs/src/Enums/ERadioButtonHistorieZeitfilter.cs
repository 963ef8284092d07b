/*
 * Time-range choices for the history filter radio buttons, numbered one to five.
 */
namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums;

public enum ERadioButtonHistorieZeitfilter
{
    LetzteWoche = 1,
    LetzterMonat = 2,
    LetztesJahr = 3,
    Zeitbereich = 4,
    Unbegrenzt = 5
}
