/*
 * Task type enum with one member, Instandhaltung = 1; zero unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EAufgabeTyp
    {
        Instandhaltung = 1,
    }
}
