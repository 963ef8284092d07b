/*
 * Repetition choices Einmalig, Monat and Jahr, numbered 1 to 3.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EEntschaedigungWiederholungTyp
    {
        Einmalig = 1,
        Monat = 2,
        Jahr = 3,
    }
}
