/*
 * Currency enum holding only CHF = 1; zero is unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Einstellungen
{
    public enum EWaehrung
    {
        CHF = 1,
    }
}
