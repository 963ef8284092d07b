/*
 * Parent plant of a node: an optional plant id, the plant name, and one text holding the node
 * number and name.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

[SharedDto]

public class ParentAnlageKnotenDto : BaseDto
{
    public int?   AnlageId             { get; init; }
    public string AnlageBezeichnung    { get; init; }
    public string KnotenNummerBezeichnung    { get; init; }
}
