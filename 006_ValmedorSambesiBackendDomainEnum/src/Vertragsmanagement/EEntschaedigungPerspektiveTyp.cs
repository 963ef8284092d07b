/*
 * Compensation perspective: Nehmer = 1 or Geber = 2; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EEntschaedigungPerspektiveTyp
    {
        Nehmer = 1,
        Geber = 2,
    }
}
