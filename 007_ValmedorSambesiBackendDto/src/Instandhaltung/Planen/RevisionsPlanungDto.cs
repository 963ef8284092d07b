/*
 * A planning extended by its editable revision checklists, starting as an empty list.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class RevisionsPlanungDto : PlanungDto
{
    public List<RevisionsChecklisteDto> Checklisten { get; set; } = new();
}
