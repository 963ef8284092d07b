/*
 * Rule types numbered 1 to 11 without gaps; default zero names none.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Instandhaltung
{
    public enum ERegelTyp
    {
        /// <summary>
        /// Each value is set explicitly, so moving members changes no stored number.
        /// </summary>
        Intervall = 1,
        Maximum = 2,
        Minimum = 3,
        MinMax = 4,
        Sollwert = 5,
        AlleX = 6,
        InRegelmaessigenAbstaenden = 7,
        ImmerWennGleichGross = 8,
        ImmerWennGroesserGleichGrenzwertMin = 9,
        ImmerWennKleinerGleichGrenzwertMax = 10,
        ImmerWenngroesserGleichGrenzwertMinUndKleinerGrenzwertMax = 11,
    }
}
