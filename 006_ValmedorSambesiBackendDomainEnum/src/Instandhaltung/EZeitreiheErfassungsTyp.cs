/*
 * Time-series capture type with only Manuell = 1; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EZeitreiheErfassungsTyp
    {
        Manuell = 1,
    }
}
