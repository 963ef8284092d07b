using System.Collections.Immutable;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

/// <summary>
/// The required keyword forces callers to set the ordered ids; the order of the list is the new
/// numbering.
/// </summary>
public class RenumberAufgabenDto : BaseDto
{
    /// <summary>
    /// Schlüssel im DataTableStream (bei PlanErstellenToStreamHelper)
    /// </summary>
    public required ImmutableList<int> SortedIds { get; init; }
}
