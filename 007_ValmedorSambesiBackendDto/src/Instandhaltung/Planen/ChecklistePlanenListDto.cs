/*
 * Flattened list row for one checklist in planning, combining checklist, type, status, planning
 * and audit columns. It implements the interfaces for a type with sort number and for a
 * non-nullable due date, so shared sorting and date code can handle these rows.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class ChecklistePlanenListDto : ListBaseDto, IDtoWithChecklistenTypAndSortNr, IDtoWithFaelligAm
{
    public int ChecklisteId { get; set; }
    public EJobStatus? ChecklisteSammelstatus { get; set; }

    /// <summary>
    /// NotMapped keeps these description texts out of the Entity Framework mapping, so after a
    /// query they hold their defaults, null here and an empty string for the other two, until code
    /// fills them.
    /// </summary>
    [NotMapped]
    public string? ChecklisteSammelstatusBezeichnung { get; set; }

    /// <summary>
    /// Beschreibung des Checklistentyps.
    /// </summary>
    [NotMapped]
    public string ChecklistenTypBezeichnung { get; set; } = string.Empty;

    public EChecklistenTyp ChecklistenTyp { get; set; }
    public int ChecklistenTypSortNr { get; set; }
    [KindUnspecified]
    public DateTime BeginntAm { get; set; }
    [KindUnspecified]
    public DateTime FaelligAm { get; set; }
    public string ChecklisteBezeichnung { get; set; } = string.Empty;

    public int PlanungId { get; set; }

    public string PlanungBezeichnung { get; set; } = string.Empty;

    /// <summary>
    /// Beschreibung eines Checklistenstatus.
    /// </summary>
    [NotMapped]
    public string ChecklistenStatusBezeichnung { get; set; } = string.Empty;

    public EChecklistenStatus ChecklistenStatus { get; set; }
    [KindUnspecified]
    public DateTime ErfasstAm { get; set; }
    public string ErfasstVon { get; set; } = string.Empty;
    [KindUnspecified]
    public DateTime? GeaendertAm { get; set; }
    public string? GeaendertVon { get; set; }
}
