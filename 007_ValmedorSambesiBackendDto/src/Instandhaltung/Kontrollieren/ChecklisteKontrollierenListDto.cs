/*
 * Carries one row of the checklist sign-off list, combining checklist, status, execution, timing
 * and planning data. Every non-nullable string starts as an empty string instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren
{
    public class ChecklisteKontrollierenListDto : ListBaseDto, IDtoWithChecklistenTypAndSortNr, IDtoWithFaelligAm
    {
        public string ChecklisteBezeichnung { get; set; } = string.Empty;
        public int ChecklisteId { get; set; }
        /// <summary>
        /// Nullable, so a checklist without a collective status yields null here and in its
        /// description.
        /// </summary>
        public EJobStatus? ChecklisteSammelstatus { get; set; }

        [NotMapped()]
        public string? ChecklisteSammelstatusBezeichnung { get; set; }
        public string AusgefuehrtVon { get; set; } = string.Empty;

        [KindUnspecified]
        public DateTime AusgefuehrtAm { get; set; }

        /// <summary>
        /// NotMapped like the status text, so it keeps its empty default until assigned.
        /// </summary>
        [NotMapped()] 
        public string ChecklistenTypBezeichnung { get; set; } = string.Empty;
        public string ChecklisteBemerkungen { get; set; } = string.Empty;
        public EChecklistenTyp ChecklistenTyp { get; set; }
        public int ChecklistenTypSortNr { get; set; }

        [KindUnspecified]
        public DateTime BeginntAm { get; set; }

        /// <summary>
        /// Non-nullable, matching IDtoWithFaelligAm rather than the nullable variant used by the
        /// task list rows.
        /// </summary>
        [KindUnspecified]
        public DateTime FaelligAm { get; set; }

        [KindUnspecified]
        public DateTime? GeaendertAm { get; set; }

        public string? GeaendertVon { get; set; }
        public int PlanungId { get; set; }
        public string PlanungBezeichnung { get; set; } = string.Empty;
    }
}
