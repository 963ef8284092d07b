/*
 * Carries one read-only row of the measurement list. Only MessDatumZeit is serialized; Messdatum
 * and Messzeit split it into date and time of day, and CanEdit and NeedsConfirmation are passed
 * through as flags.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MessdatenListDto : ListBaseDto, IDtoWithCalculatedKnotenNummer
    {
        public int MesswertZeitreiheId { get; set; }
        public double? MessdatenValue { get; set; }

        [KindUnspecified]
        public DateTime MessDatumZeit { get; set; }

        /// <summary>
        /// Not nullable, so a default MessDatumZeit gives default(DateTime) here and a zero time in
        /// Messzeit. Both parts are excluded from JSON.
        /// </summary>
        [KindUnspecified]
        [JsonIgnore]
        public DateTime Messdatum => MessDatumZeit.Date;

        [JsonIgnore]
        public TimeSpan Messzeit => MessDatumZeit.TimeOfDay;

        /// <summary>
        /// Text here, whereas MessdatenDto holds the EZeitreiheErfassungsTyp enum.
        /// </summary>
        public string ZeitreiheErfassungsTyp { get; set; }
        public string Einheit { get; set; }
        public string Bemerkung { get; set; }
        public string MesswertBezeichnung { get; set; }
        public string CalculatedKnotenNummer { get; set; }
        public string CalculatedAKSCode { get; set; }
        public string AnlageKnotenBezeichnung { get; set; }
        public int AnlageKnotenId { get; set; }
        public bool CanEdit { get; set; }
        public bool NeedsConfirmation { get; set; }
    }
}
