/*
 * Declares no members, so every value comes only from a cast.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EIndexanpassungMonatTyp
    {
    }
}
