/*
 * Links a measure definition to its execution. Both ids and the IsVisiert flag are nullable, so
 * each may be absent.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

public class DurchfuehrungMassnahmeDto : BaseDto
{
    public int?  MassnahmeDefinitionId   { get; init; }
    public int?  MassnahmeDurchfuehrungId { get; init; }
    public bool? IsVisiert               { get; init; }
}
