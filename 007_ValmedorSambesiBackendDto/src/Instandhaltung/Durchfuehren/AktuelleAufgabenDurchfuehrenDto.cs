/*
 * Pairs a parent node with the task rows listed under it; both are required, so every object
 * initializer must set them.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

[SharedDto]
public class AktuelleAufgabenDurchfuehrenDto : BaseDto
{
    public required ParentAnlageKnotenDto ParentAnlageKnoten { get; init; }
    public required List<AktuelleAufgabeDurchfuehrenListDto> AktuelleAufgabeDurchfuehrenList { get; init; }
}
