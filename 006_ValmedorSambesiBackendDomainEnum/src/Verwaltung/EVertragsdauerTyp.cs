/*
 * Contract duration enum with only Unbegrenzt = 1; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Verwaltung
{
    public enum EVertragsdauerTyp
    {
        Unbegrenzt = 1,
    }
}
