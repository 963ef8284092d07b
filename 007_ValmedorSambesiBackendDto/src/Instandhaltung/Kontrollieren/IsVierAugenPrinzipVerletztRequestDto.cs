/*
 * Carries checklist ids for a request; the get-only property can be assigned only once, by the
 * constructor, from the list passed in.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;

public class IsVierAugenPrinzipVerletztRequestDto : BaseDto
{
    public IList<int> ChecklistenIds { get; }

    public IsVierAugenPrinzipVerletztRequestDto(IList<int> checklistenIds)
    {
        this.ChecklistenIds = checklistenIds;
    }
}
