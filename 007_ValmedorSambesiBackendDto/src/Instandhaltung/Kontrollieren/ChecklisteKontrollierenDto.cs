/*
 * Holds a checklist that is being checked: status, execution, type, date and sign-off data are set
 * once through init, and the remarks are the only editable value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Checklisten;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;

public class ChecklisteKontrollierenDto : AddEditBaseDto
{
    public EJobStatus? ChecklisteSammelstatus { get; init; }
    public string? ChecklisteSammelstatusBezeichnung { get; init; }

    [KindUnspecified]
    public DateTime? AusgefuehrtAm { get; init; }
    public string? AusgefuehrtVon { get; init; }
    public EChecklistenTyp ChecklistenTyp { get; init; }
    public string? ChecklistenBezeichnung { get; init; }

    [KindUnspecified]
    public DateTime BeginntAm { get; init; }
    [KindUnspecified]
    public DateTime FaelligAm { get; init; }
    public string? PlanungBezeichnung { get; init; }

    /// <summary>
    /// Both are non-nullable: an unset VisiertAm is DateTime.MinValue, and VisiertDurch falls back
    /// to an empty string rather than null.
    /// </summary>
    [KindUnspecified]
    public DateTime VisiertAm { get; init; }
    public string VisiertDurch { get; init; } = string.Empty;

    private string? _checklisteBemerkungen;

    public string? ChecklisteBemerkungen
    {
        get => _checklisteBemerkungen;
        // Writes go through the base class's SetProperty with the backing field instead of a plain
        // assignment, so each change passes through that base logic.
        set
        {
            this.SetProperty(ref _checklisteBemerkungen, value);
        }
    }
}
