/*
 * Extends a planning with its operating checklist definitions, a list that starts empty rather
 * than null.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class BetriebsPlanungDto : PlanungDto
{
    public List<BetriebsChecklistenDefinitionMinDto> ChecklistenDefinitionen { get; set; } = new();
}
