/*
 * Multi-edit request. The ids go to the MultiEditRequest base, and an optional service id is kept
 * as DienstId.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

public class ChecklisteDurchfuehrenRequestDto(ICollection<int> ids, int? dienstId)
    : MultiEditRequest(ids)
{
    public int? DienstId { get; init; } = dienstId;
}
