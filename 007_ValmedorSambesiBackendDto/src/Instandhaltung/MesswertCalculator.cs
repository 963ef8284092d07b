/*
 * Two static helpers work on one measured value. The first classifies it against up to four
 * optional thresholds. The second formats it with its timestamp and unit, or returns null when
 * either is missing.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung
{
    public static class MesswertCalculator
    {
        public static EGrenzwertStatus CalculateGrenzwertStatus(double? messwertValue,
            double? grenzwertMin, double? grenzwertMinWarning, double? grenzwertMaxWarning, double? grenzwertMax)
        {
            // && binds tighter than ||, so this reads as: no value, or no threshold at all.
            if (messwertValue == null || grenzwertMin == null && grenzwertMinWarning == null && grenzwertMaxWarning == null && grenzwertMax == null)
            {
                return EGrenzwertStatus.NichtErfasst;
            }
            // A comparison with a null threshold is false, so any missing threshold is skipped;
            // bounds are inclusive, e.g. min 10 and value 10 gives GrenzwertMinUnterschritten.
            if (messwertValue <= grenzwertMin)
                return EGrenzwertStatus.GrenzwertMinUnterschritten;
            // Hard limits come before warnings and the low side before the high. With min 10, min
            // warning 20, max warning 80 and max 90, a value of 15 gives the min warning and 85
            // gives the max warning.
            if (messwertValue <= grenzwertMinWarning)
                return EGrenzwertStatus.GrenzwertWarnungMinUnterschritten;
            if (messwertValue >= grenzwertMax)
                return EGrenzwertStatus.GrenzwertMaxUeberschritten;
            if (messwertValue >= grenzwertMaxWarning)
                return EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten;
            return EGrenzwertStatus.MessungImGrenzbereich;
        }

        public static string? GetDisplayMesswert(double? wert, DateTime? zeitstempel, string einheit)
        {
            if (wert != null && zeitstempel != null)
            {
                // Both parts use the current culture. Under an English culture, 1234.5678 with
                // unit bar shows as 1,234.568 bar. An empty unit drops the trailing space.
                return string.Join(" | ",
                    $"{zeitstempel:g}",
                    string.IsNullOrEmpty(einheit) ? $"{wert:#,##0.###}" : $"{wert:#,##0.###} {einheit}");
            }
            return null;
        }
    }
}
