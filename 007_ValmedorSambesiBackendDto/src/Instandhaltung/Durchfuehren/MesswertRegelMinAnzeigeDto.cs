/*
 * Read-only summary of a measurement rule and its last post-maintenance reading. MesswertRegel
 * builds the rule's display text on every read from the rule type and its values through
 * MesswertRegelCalculator.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class MesswertRegelMinAnzeigeDto : BaseDto
    {
        public ERegelTyp RegelTypId { get; init; }

        public double? GrenzwertMax { get; init; }

        public double? GrenzwertMin { get; init; }

        public double? Intervall { get; init; }

        public double? Sollwert { get; init; }

        public string Einheit { get; init; }

        public double? LetzterMesswertNachInstandhaltung { get; init; }

        [KindUnspecified]
        public DateTime? LetztesInstandhaltungsdatum { get; init; }

        /// <summary>
        /// Excluded from JSON, so a receiver gets the raw fields and rebuilds the text itself.
        /// </summary>
        [JsonIgnore]
        public string MesswertRegel =>
            MesswertRegelCalculator.GetDisplayMesswertRegel(RegelTypId, GrenzwertMax, GrenzwertMin, Intervall, Sollwert, Einheit);
    }
}
