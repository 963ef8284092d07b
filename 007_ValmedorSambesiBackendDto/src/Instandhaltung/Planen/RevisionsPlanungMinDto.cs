/*
 * A planning extended by minimal revision checklist inputs, starting as an empty list.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class RevisionsPlanungMinDto : PlanungDto
{
    public List<RevisionsChecklisteMinDto> Checklisten { get; set; } = new();
}
