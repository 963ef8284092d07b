/*
 * Editable revision checklist within a revision planning, with name, start and due dates, status,
 * the selected and the already carried-out task ids, and a latest-start and earliest-due bound.
 * Every property is backed by a private field and set through SetProperty from AddEditBaseDto, and
 * the non-nullable FaelligAm satisfies IDtoWithFaelligAm.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class RevisionsChecklisteDto : AddEditBaseDto, IDtoWithFaelligAm
{
    private string _bezeichnung = string.Empty;
    private DateTime _beginntAm;
    private DateTime _faelligAm;
    private EChecklistenStatus? _checklistenStatus;
    private string _checklistenStatusBezeichnung = string.Empty;
    /// <summary>
    /// Both id sets start empty rather than null and drop duplicate ids.
    /// </summary>
    private HashSet<int> _selectedAufgabenIds = new();
    private HashSet<int> _durchgefuehrteAufgabenIds = new();
    /// <summary>
    /// Nullable, unlike BeginntAm and FaelligAm, so these two bounds may be absent.
    /// </summary>
    private DateTime? _spaetestesBeginntAm;
    private DateTime? _fruehestesFaelligAm;

    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }
    [KindUnspecified]
    public DateTime BeginntAm
    {
        get => _beginntAm;
        set => SetProperty(ref _beginntAm, value);
    }
    [KindUnspecified]
    public DateTime FaelligAm
    {
        get => _faelligAm;
        set => SetProperty(ref _faelligAm, value);
    }
    public EChecklistenStatus? ChecklistenStatus
    {
        get => _checklistenStatus;
        set => SetProperty(ref _checklistenStatus, value);
    }
    public string ChecklistenStatusBezeichnung
    {
        get => _checklistenStatusBezeichnung;
        set => SetProperty(ref _checklistenStatusBezeichnung, value);
    }

    /// <summary>
    /// Aufgaben in Wunderweb.
    /// </summary>
    public HashSet<int> SelectedAufgabenIds
    {
        get => _selectedAufgabenIds;
        // Only assigning a whole new set goes through SetProperty; adding to or removing from the
        // existing set in place bypasses it.
        set => SetProperty(ref _selectedAufgabenIds, value);
    }

    /// <summary>
    /// Durchgeführten Aufgaben in Wunderweb.
    /// </summary>
    public HashSet<int> DurchgefuehrteAufgabenIds
    {
        get => _durchgefuehrteAufgabenIds;
        set => SetProperty(ref _durchgefuehrteAufgabenIds, value);
    }
    [KindUnspecified]
    public DateTime? SpaetestesBeginntAm
    {
        get => _spaetestesBeginntAm;
        set => SetProperty(ref _spaetestesBeginntAm, value);
    }
    [KindUnspecified]
    public DateTime? FruehestesFaelligAm
    {
        get => _fruehestesFaelligAm;
        set => SetProperty(ref _fruehestesFaelligAm, value);
    }
}
