/*
 * Describes one checklist in a history list: its status, who carried it out and when, who signed
 * it off and when, its type, remarks, start and due dates, last change, and an optional planning
 * link with its date range. Labels marked NotMapped are set after loading rather than by Entity
 * Framework.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Historie;

public class ChecklisteHistorieListDto : ListBaseDto, IIdDto, IDtoWithFaelligAm, IDtoWithPlanungEnddatum
{
    public int ChecklisteId { get; set; }

    /// <summary>
    /// Id mirrors ChecklisteId for code that works through IIdDto; JsonIgnore keeps the same value
    /// from being serialized twice.
    /// </summary>
    [JsonIgnore]
    public int Id => ChecklisteId;

    public EJobStatus? ChecklisteSammelstatus { get; set; }

    [NotMapped]
    public string ? ChecklisteSammelstatusBezeichnung { get; set; }

    public string? ChecklisteBezeichnung { get; set; }
    [KindUnspecified]
    public DateTime? AusgefuehrtAm { get; set; }
    public string? AusgefuehrtVon { get; set; }
    [KindUnspecified]
    public DateTime? VisiertAm { get; set; }
    public string? VisiertDurch { get; set; }

    /// <summary>
    /// True only when both a sign-off name and a sign-off time are present; a name without a time,
    /// or an empty name, counts as not signed off.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public bool IsVisiert => !string.IsNullOrEmpty(this.VisiertDurch) && this.VisiertAm != null;

    public EChecklistenTyp ChecklistenTyp { get; set; }

    [NotMapped]
    public string? ChecklistenTypBezeichnung { get; set; }

    public string? ChecklisteBemerkungen { get; set; }
    [KindUnspecified]
    public DateTime BeginntAm { get; set; }
    [KindUnspecified]
    public DateTime FaelligAm { get; set; }
    [KindUnspecified]
    public DateTime? GeaendertAm { get; set; }
    public string? GeaendertVon { get; set; }

    public int? PlanungId { get; set; }
    public string? PlanungBezeichnung { get; set; }

    [KindUnspecified]
    public DateTime? PlanungStartdatum { get; set; }

    [KindUnspecified]
    public DateTime? PlanungEnddatum { get; set; }
}
