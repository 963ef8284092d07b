/*
 * Flat list row for a pending task. It implements the strategy sort, due flag, nullable due date
 * and calculated number interfaces, so shared list code can sort and flag it next to checklist
 * rows. Unlike ChecklisteDurchfuehrenListDto, its due date may be null. Dienste and Prozesse
 * arrive here as single strings, whereas AufgabeDto holds them as IdDto collections.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class PendenzDurchfuehrenListDto : ListBaseDto, IDtoWithAufgabeStrategieTypSortNr, IDtoWithIsFaelligProperty, IDtoWithFaelligAmNullable, IDtoWithCalculatedAufgabenNummer
    {
        public int AufgabeId { get; set; }

        public string AufgabeBezeichnung { get; set; }

        public string AnlageBezeichnung { get; set; }

        public int AnlageKnotenId { get; set; }

        public string AnlageKnotenBezeichnung { get; set; }

        public double InternerAufwandGeplant { get; set; }

        public double MaterialkostenGeplant { get; set; }

        public double ExterneKostenGeplant { get; set; }

        /// <summary>
        /// Nullable, matching IDtoWithFaelligAmNullable; a task row may have no due date.
        /// </summary>
        [KindUnspecified]
        public DateTime? FaelligAm { get; set; }

        public bool IsFaellig { get; set; }

        public string Hilfetext { get; set; }

        public string AusfuehrenDurch { get; set; }

        public EAufgabeStrategieTyp AufgabeStrategieTypId { get; set; }

        /// <summary>
        /// Not mapped, so the display name must be set separately from AufgabeStrategieTypId.
        /// </summary>
        [NotMapped]
        public string AufgabeStrategieTypBezeichnung { get; set; }

        /// <summary>
        /// Numeric key for ordering rows by strategy, required by
        /// IDtoWithAufgabeStrategieTypSortNr.
        /// </summary>
        public int AufgabeStrategieTypSortNr { get; set; }

        [KindUnspecified]
        public DateTime? LetzteAusfuehrung { get; set; }

        public EAufgabeTyp AufgabeTypId { get; set; }

        /// <summary>
        /// Not mapped, so the display name must be set separately from AufgabeTypId.
        /// </summary>
        [NotMapped]
        public string AufgabeTypBezeichnung { get; set; }

        public string CalculatedAufgabenNummer { get; set; }

        public string CalculatedAksCode { get; set; }

        public string Ort { get; set; }

        public int Reihenfolge { get; set; }

        /// <summary>
        /// Services and processes are held as text here, not as id lists.
        /// </summary>
        public string Dienste { get; set; }

        public string Prozesse { get; set; }

        public string Aufgabenherkunft { get; set; }

        public bool IsFremdarbeit { get; set; }

        [KindUnspecified]
        public DateTime? ErfasstAm { get; set; }

        public string ErfasstVon { get; set; }

        /// <summary>
        /// These flags report only whether related documents, measurements or spare parts exist,
        /// not their contents.
        /// </summary>
        public bool HatDokumente { get; set; }

        public bool HatMesswerte { get; set; }

        public bool HatErsatzteile { get; set; }
    }
}
