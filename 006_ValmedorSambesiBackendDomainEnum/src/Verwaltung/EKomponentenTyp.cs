/*
 * Empty enum: no named members, so values arise only by casting.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum EKomponentenTyp
    {
    }
}
