/*
 * Minimal input for one operating checklist: its type plus the chosen task ids, where the HashSet
 * silently drops any id given twice.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class BetriebsChecklistenDefinitionMinDto
{
    [Required]
    public EChecklistenTyp ChecklistenTyp { get; set; }

    /// <summary>
    /// Aufgaben in Wunderweb.
    /// </summary>
    public HashSet<int> SelectedAufgabenIds { get; set; } = new();
}
