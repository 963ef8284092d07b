/*
 * Flat list row for a checklist due for execution. Through its interfaces it exposes the due flag,
 * the checklist type with its sort number, and the due date, so that shared list code can sort and
 * flag it. The two NotMapped display names are excluded from mapping and must be filled
 * separately.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren
{
    public class ChecklisteDurchfuehrenListDto : ListBaseDto, IDtoWithIsFaelligProperty, IDtoWithChecklistenTypAndSortNr, IDtoWithFaelligAm
    {
        public int ChecklisteId { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no collective status.
        /// </summary>
        public EJobStatus? ChecklisteSammelstatus { get; set; }

        [NotMapped]
        public string ChecklisteSammelstatusBezeichnung { get; set; }

        public EChecklistenTyp ChecklistenTyp { get; set; }

        /// <summary>
        /// Numeric key for ordering rows by checklist type, independent of the display text.
        /// </summary>
        public int ChecklistenTypSortNr { get; set; }

        [NotMapped]
        public string ChecklistenTypBezeichnung { get; set; } = string.Empty;

        [KindUnspecified]
        public DateTime BeginntAm { get; set; }

        [KindUnspecified]
        public DateTime FaelligAm { get; set; }

        public bool IsFaellig { get; set; }

        public string ChecklisteBezeichnung { get; set; } = string.Empty;

        public int PlanungId { get; set; }

        public string PlanungBezeichnung { get; set; } = String.Empty;
    }
}
