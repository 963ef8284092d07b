/*
 * Five-step damage scale from SehrKlein = 1 to SehrGross = 5.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Risikomanagement
{
    public enum ESchadenausmassTyp
    {
        SehrKlein = 1,
        Klein = 2,
        Mittel = 3,
        Gross = 4,
        SehrGross = 5,
    }
}
