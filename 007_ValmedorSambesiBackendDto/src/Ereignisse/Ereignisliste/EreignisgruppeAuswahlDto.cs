/*
 * Pairs an id with a display name for selection lists; both are set only at creation, and the name
 * defaults to empty.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EreignisgruppeAuswahlDto: BaseDto, IIdDto
{
    public int Id { get; init; }
    public string Bezeichnung { get; init; } = string.Empty;
}
