/*
 * Flat read model for one task definition in a plant-tree listing. It holds the task and node ids,
 * planned internal effort and costs, due, last-run and capture dates, interval, type and strategy
 * labels, and flags for documents, measurements, spare parts and season timing. It derives from
 * ListBaseDto and implements three interfaces. The two JsonIgnore properties IsAktiv and
 * CalculatedAufgabenNummer are read-only views of Aktiv and CalculatedJobNummer, so
 * interface-based code reads the same values that JSON carries under the original names.
 */
using Valmedor.SambesiBackend.Dto.Messung;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.ComponentModel.DataAnnotations;
using System;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class AufgabenDefinitionAnlageBaumDto : ListBaseDto, IDtoWithCalculatedAufgabenNummer, IDtoWithIsAktivProperty, IDtoWithFaelligAmNullable
    {
        public int JobId { get; set; }
        public string? Bezeichnung { get; set; }
        public string? BezeichnungStandard { get; set; }
        public string? Anlage { get; set; }
        public int AnlageKnotenId { get; set; }
        public double InternerAufwandGeplant { get; set; }
        public double MaterialkostenGeplant { get; set; }
        public double ExterneKostenGeplant { get; set; }
        [KindUnspecified]
        public DateTime? FaelligAm { get; set; }
        public string? Hilfetext { get; set; }
        public string? HilfetextStandard { get; set; }
        public string? AusfuehrenDurch { get; set; }
        public int? InitRevision { get; set; }



        /// <summary>
        /// Unlike the nullable strings above and Ort in AufgabeOrtDto, these non-nullable strings
        /// have no initializer, so they stay null until something assigns them.
        /// </summary>
        public string IntervallTypBezeichnung { get; set; }
        public int IntervallTypSortNr { get; set; }
        public string? CalculatedAKSCode { get; set; }
        public string AnlageKnotenBezeichnung { get; set; }
        public string JobTypBezeichnung { get; set; }
        public string JobHerkunft { get; set; }
        public string JobStrategieTypBezeichnung { get; set; }
        public EAufgabeStrategieTyp JobStrategieTypId { get; set; }
        public string CalculatedJobNummer { get; set; }
        /// <summary>
        /// Alias of CalculatedJobNummer with no own storage; ignored by System.Text.Json so the
        /// number appears only once in the output.
        /// </summary>
        [JsonIgnore]
        public string CalculatedAufgabenNummer => CalculatedJobNummer;

        public bool HatDokumente { get; set; }
        public bool HatMesswerte { get; set; }

        public string Ort { get; set; }

        public bool Aktiv { get; set; }
        /// <summary>
        /// Mirrors Aktiv for IDtoWithIsAktivProperty; not serialized, so JSON exposes only Aktiv.
        /// </summary>
        [JsonIgnore]
        public bool IsAktiv => Aktiv;

        public int Reihenfolge { get; set; }

        public string Dienste { get; set; }

        [KindUnspecified]
        public DateTime? LetzteAusfuehrung { get; set; }

        public bool VorBetriebssaison { get; set; }

        public bool IsInZweiterIteration { get; set; }
        public bool? IsRevisionsaufgabe { get; set; }
        public string Prozesse { get; set; }
        public bool HatErsatzteile { get; set; }

        public bool NachBetriebssaison { get; set; }
        public bool IsFremdarbeit { get; set; }

        public string JobKennung { get; set; }

        [KindUnspecified]
        public DateTime? ErfasstAm { get; set; }

        public string? ErfasstVon { get; set; }
    }
}
