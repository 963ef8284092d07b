/*
 * Request holding the task definition ids to check. The given collection is stored by reference in
 * a get-only property.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

public class AufgabenAufDurchfuehrungenPruefenRequestDto(ICollection<IdDto> aufgabeDefinitionIds)
    : BaseDto
{
    public ICollection<IdDto> AufgabeDefinitionIds { get; } = aufgabeDefinitionIds;
}
