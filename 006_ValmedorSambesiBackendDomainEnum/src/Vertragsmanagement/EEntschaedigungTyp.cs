/*
 * Four compensation kinds numbered 1 to 4; zero names none.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement
{
    public enum EEntschaedigungTyp
    {
        Sachentschaedigung = 1,
        Arbeitsentschaedigung = 2,
        Finanzentschaedigung = 3,
        Verkehrswertprinzip = 4,
    }
}
