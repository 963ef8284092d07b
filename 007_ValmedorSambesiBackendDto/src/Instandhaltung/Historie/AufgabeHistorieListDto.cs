/*
 * Carries one row of the executed-task history list: the ids of the task, its execution and its
 * plant node, planned and effective effort and cost as doubles, status, strategy and type enums
 * with their display texts, and who executed, recorded and signed off the work. Only the combined
 * AusgefuehrtAmDatumZeit is serialized. AusgefuehrtAm and AusgefuehrtAmZeit split it into date and
 * time of day, and IsVisiert derives the sign-off state from VisiertAm.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Historie
{
    public class AufgabeHistorieListDto : ListBaseDto, IDtoWithAufgabeStrategieTypSortNr, IDtoWithFaelligAmNullable,
        IDtoWithCalculatedAufgabenNummer
    {
        public int AufgabeId { get; set; }
        public int AufgabeAusgefuehrtId { get; set; }
        public EJobStatus AufgabeStatusTypId { get; set; }

        /// <summary>
        /// NotMapped, so a database mapping leaves this text null; it holds a value only after
        /// other code assigns one from AufgabeStatusTypId.
        /// </summary>
        [NotMapped()]
        public string? AufgabeStatusTypBezeichnung { get; set; }
        public string AufgabeBezeichnung { get; set; }
        public string Anlage { get; set; }
        public int AnlageKnotenId { get; set; }
        public int RootAnlageId { get; set; }
        public string AnlageKnotenBezeichnung { get; set; }
        public string IntervallTypBezeichnung { get; set; }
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
        /// Derived and excluded from JSON. A value at 14:30 on some day gives that day at midnight
        /// here and 14:30:00 in AusgefuehrtAmZeit; both are null when AusgefuehrtAmDatumZeit is
        /// null.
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

        [KindUnspecified]
        public DateTime? VisiertAm { get; set; }
        public string VisiertDurch { get; set; }

        /// <summary>
        /// True exactly when VisiertAm has a value. VisiertDurch is not consulted, and the flag is
        /// not serialized.
        /// </summary>
        [JsonIgnore]
        public bool IsVisiert => VisiertAm.HasValue;

        public string Bemerkungen { get; set; }
        public EAufgabeStrategieTyp AufgabeStrategieTypId { get; set; }

        /// <summary>
        /// NotMapped like the status text, so it stays null until assigned.
        /// </summary>
        [NotMapped()]
        public string? AufgabeStrategieTypBezeichnung { get; set; }
        public int AufgabeStrategieTypSortNr { get; set; }
        public EAufgabeTyp AufgabeTypId { get; set; }

        /// <summary>
        /// Also NotMapped; only the enum AufgabeTypId comes from the mapping.
        /// </summary>
        [NotMapped()]
        public string? AufgabeTypBezeichnung { get; set; }
        public string CalculatedAufgabenNummer { get; set; }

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
    }
}
