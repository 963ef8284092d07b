/*
 * Immutable pair of Id and Bezeichnung marked SharedDto; Bezeichnung defaults to empty, not null.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

[SharedDto]
public class IdBezeichnungDto : BaseDto, IIdDto
{
    public int Id { get; init; }
    public string Bezeichnung { get; init; } = string.Empty;
}
