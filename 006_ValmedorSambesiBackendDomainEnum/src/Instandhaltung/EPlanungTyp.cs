/*
 * Planning types Betrieb = 1 and Revision = 2; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EPlanungTyp
    {
        Betrieb = 1,
        Revision = 2,
    }
}
