/*
 * Carries one row of the measurement points shown against the plant tree: definition data, limits
 * and scale, the latest measurement with its date and remark, the count of linked tasks, and
 * status flags. Only LetzteMessDatumZeit is serialized for the latest timestamp; it is split into
 * date and time of day. IsAktiv exposes Aktiv under the name that IDtoWithIsAktivProperty expects.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MesswerteAnlageBaumDto : ListBaseDto, IDtoWithCalculatedKnotenNummer, IDtoWithIsAktivProperty
    {
        public int MesswertId { get; set; }
        public bool Aktiv { get; set; }

        /// <summary>
        /// Excluded from JSON, so the same flag is not sent twice.
        /// </summary>
        [JsonIgnore]
        public bool IsAktiv => Aktiv;

        public string Bezeichnung { get; set; }
        public string BezeichnungStandard { get; set; }
        public string Anlage { get; set; }
        public int AnlageKnotenId { get; set; }
        public string AnlageKnotenBezeichnung { get; set; }
        public string Einheit { get; set; }
        /// <summary>
        /// A nullable plain int here, while MesswertDto holds the EAnzahlNachkommastellenTyp enum.
        /// </summary>
        public int? AnzahlNachkommastellen { get; set; }
        public double? LetzterMesswert { get; set; }

        [KindUnspecified]
        public DateTime? LetzteMessDatumZeit { get; set; }

        /// <summary>
        /// Derived and not serialized; both this date and LetzteMesszeit are null when
        /// LetzteMessDatumZeit is null.
        /// </summary>
        [KindUnspecified]
        [JsonIgnore]
        public DateTime? LetztesMessdatum => LetzteMessDatumZeit?.Date;

        [JsonIgnore]
        public TimeSpan? LetzteMesszeit => LetzteMessDatumZeit?.TimeOfDay;

        public string LetzteBemerkung { get; set; }
        public double? SkalaMin { get; set; }
        public double? SkalaMax { get; set; }
        public bool AutoSkala { get; set; }
        public double? GrenzwertMin { get; set; }
        public double? GrenzwertMax { get; set; }
        public double? GrenzwertWarnungMin { get; set; }
        public double? GrenzwertWarnungMax { get; set; }
        public double? Sollwert { get; set; }
        public int AnzahlVerknuepfteAufgaben { get; set; }
        public int Reihenfolge { get; set; }
        public bool ShowInCockpit { get; set; }
        public EGrenzwertStatus GrenzwertStatus { get; set; }
        /// <summary>
        /// NotMapped, so it stays null after mapping until other code assigns a text for
        /// GrenzwertStatus.
        /// </summary>
        [NotMapped()] public string GrenzwertStatusBezeichnung { get; set; }
        public bool IsAutoImport { get; set; }

        public string MesswertKennung { get; set; }
        public string CalculatedKnotenNummer { get; set; }
        public string CalculatedAKSCode { get; set; }
    }
}
