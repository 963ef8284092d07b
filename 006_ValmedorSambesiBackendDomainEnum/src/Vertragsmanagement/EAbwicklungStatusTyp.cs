/*
 * Processing statuses numbered 1 to 7; default zero matches no member.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EAbwicklungStatusTyp
    {
        InErstellung = 1,
        Geplant = 2,
        InAbwicklung = 3,
        InBearbeitung = 4,
        Abgeschlossen = 5,
        Erledigt = 6,
        Inaktiv = 7,
    }
}
