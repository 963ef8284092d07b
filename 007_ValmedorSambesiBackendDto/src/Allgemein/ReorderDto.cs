/*
 * Carries a required, immutable list of ids as SortedIds; no ordering is checked here.
 */
using System.Collections.Immutable;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Allgemein;

public class ReorderDto : BaseDto
{
    public required ImmutableList<int> SortedIds { get; init; }
}
