/*
 * Unit enum with only Stunde = 1; default zero matches nothing.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Einstellungen
{
    public enum EEinheit
    {
        Stunde = 1,
    }
}
