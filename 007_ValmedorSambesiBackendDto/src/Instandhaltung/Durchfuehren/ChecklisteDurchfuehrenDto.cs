/*
 * Form model for recording how a checklist was carried out: status, performer, date, on-time flag
 * and remarks. Editable values have backing fields and go through SetProperty, except the two
 * [Required] ones, AusgefuehrtDurch and AusgefuehrtAm, which use SetPropertyAndValidate. Checklist
 * type, name, start and due dates, plan name, the unfilled-measured-values flag and the service id
 * are init-only context shown beside the form.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

public class ChecklisteDurchfuehrenDto : AddEditBaseDto
{
    private string _ausgefuehrtDurch;
    private bool _isTermingerechteAusfuehrung;
    private DateTime? _ausgefuehrtAm;
    private string _checklisteBemerkungen;
    /// <summary>
    /// Backs ChecklisteDurchfuehrungsStatus and starts as Abgeschlossen, so the status has a value
    /// even if the user never changes it.
    /// </summary>
    private EJobStatus _checklisteSammelStatus = EJobStatus.Abgeschlossen;

    /// <summary>
    /// The attribute is given exactly three EJobStatus values: Abgeschlossen,
    /// ImNichtAbgeschlossenenPlan and Teilweise.
    /// </summary>
    [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig), EJobStatus.Abgeschlossen, EJobStatus.ImNichtAbgeschlossenenPlan, EJobStatus.Teilweise)]
    public EJobStatus ChecklisteDurchfuehrungsStatus
    {
        get => _checklisteSammelStatus;
        set => SetProperty(ref _checklisteSammelStatus, value);
    }

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtDurchRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string AusgefuehrtDurch
    {
        get => _ausgefuehrtDurch;
        set => SetPropertyAndValidate(ref _ausgefuehrtDurch, value);
    }

    public bool IsTermingerechteAusfuehrung
    {
        get => _isTermingerechteAusfuehrung;
        set => SetProperty(ref _isTermingerechteAusfuehrung, value);
    }

    /// <summary>
    /// Nullable so the form can start without a date. [Required] then fails on null, so a date has
    /// to be entered.
    /// </summary>
    [KindUnspecified]
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.AusgefuehrtAmRequired), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public DateTime? AusgefuehrtAm
    {
        get => _ausgefuehrtAm;
        set => SetPropertyAndValidate(ref _ausgefuehrtAm, value);
    }
    public string ChecklisteBemerkungen { 
        get => _checklisteBemerkungen; 
        set => SetProperty(ref _checklisteBemerkungen, value); 
    }

    public EChecklistenTyp? ChecklistenTyp { get; init; }
    public string           ChecklistenBezeichnung     { get; init; }
    [KindUnspecified]
    public DateTime         BeginntAm                   { get; init; }
    [KindUnspecified]
    public DateTime         FaelligAm                   { get; init; }
    public string           PlanungBezeichnung          { get; init; }
    public bool             HatNichtAusgefuellteMesswerte { get; init; }
    public int?             DienstId { get; init; }

}
