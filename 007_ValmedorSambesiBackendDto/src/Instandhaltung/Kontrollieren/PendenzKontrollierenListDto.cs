/*
 * Carries one row of the open-items sign-off list. Its shape mirrors the task history row,
 * including the split of AusgefuehrtAmDatumZeit into date and time of day. It differs in several
 * ways: it has no sign-off fields, names the status property AufgabeStatusTyp, holds the task type
 * only as text, and adds the unmapped IsVierAugenPrinzip flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren
{
    public class PendenzKontrollierenListDto : ListBaseDto, IDtoWithAufgabeStrategieTypSortNr, IDtoWithFaelligAmNullable
    {
        public int AufgabeId { get; set; }
        public int AufgabeAusgefuehrtId { get; set; }
        /// <summary>
        /// Named without the Id suffix used by AufgabeHistorieListDto, so code that maps or reads
        /// both row types must use the different names.
        /// </summary>
        public EJobStatus AufgabeStatusTyp { get; set; }

        [NotMapped()]
        public string? AufgabeStatusTypBezeichnung { get; set; }
        public string AufgabeBezeichnung { get; set; }
        public string Anlage { get; set; }
        public int AnlageKnotenId { get; set; }
        public int RootAnlageId { get; set; }
        public string AnlageKnotenBezeichnung { get; set; }
        public double InternerAufwandGeplant { get; set; }
        public double InternerAufwandEffektiv { get; set; }
        public double MaterialkostenGeplant { get; set; }
        public double MaterialkostenEffektiv { get; set; }
        public double ExterneKostenGeplant { get; set; }
        public double ExterneKostenEffektiv { get; set; }

        [KindUnspecified]
        public DateTime? FaelligAm { get; set; }

        [KindUnspecified]
        public DateTime? AusgefuehrtAmDatumZeit { get; set; }

        /// <summary>
        /// Derived and not serialized; both the date part and AusgefuehrtAmZeit are null when
        /// AusgefuehrtAmDatumZeit is null.
        /// </summary>
        [KindUnspecified]
        [JsonIgnore]
        public DateTime? AusgefuehrtAm => AusgefuehrtAmDatumZeit?.Date;

        [JsonIgnore]
        public TimeSpan? AusgefuehrtAmZeit => AusgefuehrtAmDatumZeit?.TimeOfDay;
        public string? AusgefuehrtDurch { get; set; }

        [KindUnspecified]
        public DateTime? DurchfuehrungErfasstAm { get; set; }
        public string DurchfuehrungErfasstVon { get; set; }
        public string? Bemerkungen { get; set; }
        public EAufgabeStrategieTyp AufgabeStrategieTyp { get; set; }

        [NotMapped()]
        public string? AufgabeStrategieTypBezeichnung { get; set; }
        public int AufgabeStrategieTypSortNr { get; set; }
        /// <summary>
        /// Plain text only; unlike the history row, there is no AufgabeTypId enum here.
        /// </summary>
        public string AufgabeTypBezeichnung { get; set; }
        /// <summary>
        /// Nullable here, and this class does not implement IDtoWithCalculatedAufgabenNummer.
        /// </summary>
        public string? CalculatedAufgabenNummer { get; set; }
        public string? CalculatedAksCode { get; set; }
        public string Ort { get; set; }
        public string? Dienste { get; set; }
        public string? Prozesse { get; set; }
        public string? Aufgabenherkunft { get; set; }
        public bool IsFremdarbeit { get; set; }
        public bool HatDokumente { get; set; }
        public bool HatMesswerte { get; set; }
        public bool HatErsatzteile { get; set; }

        [KindUnspecified]
        public DateTime? NfcTagGescanntAmDatumZeit { get; set; }
        /// <summary>
        /// NotMapped, so it stays false after mapping until other code sets it. It is still
        /// serialized.
        /// </summary>
        [NotMapped()] public bool IsVierAugenPrinzip { get; set; }
    }
}
