/*
 * Risk statuses 1 to 5, with Alle = 0 as the default value.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Risikomanagement
{
    public enum ERisikoStatus
    {
        Alle = 0,
        Identifiziert = 1,
        Analysiert = 2,
        InBewaeltigung = 3,
        Abgeschlossen = 4,
        RestrisikoAkzeptiert = 5,
    }
}
