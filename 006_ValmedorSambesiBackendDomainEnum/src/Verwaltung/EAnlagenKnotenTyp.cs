/*
 * Node types numbered from Root = 1 through Komponente = 5.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum EAnlagenKnotenTyp
    {
        Root = 1,
        Anlage = 2,
        Anlagenteil = 3,
        Komponentengruppe = 4,
        Komponente = 5,
    }
}
