/*
 * Turns a measurement rule into a short display string by picking the threshold that matches the
 * rule type and appending the unit when one is given. A missing value yields an empty string, and
 * an unknown rule type throws.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung
{
    public static class MesswertRegelCalculator
    {
        public static string GetDisplayMesswertRegel(ERegelTyp regelTyp, double? grenzwertMax,
            double? grenzwertMin, double? intervall, double? sollwert, string? einheit = null)
        {
            // A null or blank unit becomes null, which interpolation and + render as nothing, so
            // no stray space appears. For example, 5 with unit bar gives > 5 bar.
            var einheitForDisplay = string.IsNullOrWhiteSpace(einheit)
                ? null
                : $" {einheit}";

            switch (regelTyp)
            {
                case ERegelTyp.Maximum:
                    return grenzwertMax == null
                        ? string.Empty
                        : $"> {grenzwertMax}{einheitForDisplay}";
                case ERegelTyp.Minimum:
                    return grenzwertMin == null
                        ? string.Empty
                        : $"< {grenzwertMin}{einheitForDisplay}";
                case ERegelTyp.MinMax:
                    // Needs both bounds. The localized format takes min as argument 0 and max as
                    // 1. If either bound is missing, control falls through the break to the empty
                    // string at the end.
                    if (grenzwertMax != null && grenzwertMin != null)
                        return string.Format(LokalisierungDto.MesswertRegelMinMax, grenzwertMin, grenzwertMax) + einheitForDisplay;
                    break;
                case ERegelTyp.AlleX:
                    if (intervall != null)
                        return $"{LokalisierungDto.MesswertRegelAlle} {intervall}{einheitForDisplay}";
                    break;
                case ERegelTyp.Sollwert:
                    return sollwert == null
                        ? string.Empty
                        : $"= {sollwert}{einheitForDisplay}";
                default:
                    throw new ArgumentOutOfRangeException(nameof(regelTyp));
            }

            return string.Empty;
        }
    }
}
