/*
 * Interval types numbered 1 to 6 without gaps; zero is unnamed.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum EIntervallTyp
    {
        Taeglich = 1,
        Woechentlich = 2,
        Monatlich = 3,
        Quartalsweise = 4,
        Halbjährlich = 5,
        Jaehrlich = 6,
    }
}
