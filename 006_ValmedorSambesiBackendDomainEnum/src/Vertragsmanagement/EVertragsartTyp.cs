/*
 * Contract kind enum with only Brachenpacht = 1; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EVertragsartTyp
    {
        Brachenpacht = 1,
    }
}
