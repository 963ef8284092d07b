/*
 * Hazard scale 0 to 3; default zero is Unbekannt.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Risikomanagement
{
    public enum EGefaehrdungTyp
    {
        Unbekannt = 0,
        Klein = 1,
        Mittel = 2,
        Gross = 3,
    }
}
