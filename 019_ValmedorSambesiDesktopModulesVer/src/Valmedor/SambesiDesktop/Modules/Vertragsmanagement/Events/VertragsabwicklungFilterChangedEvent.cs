using System.Collections.Immutable;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;

/// <summary>
/// Published by the settlement filter whenever a status or the date range changes.
/// </summary>
public class VertragsabwicklungFilterChangedEvent : PubSubEvent<VertragsabwicklungFilterChangedEventArgs>
{
}

public record VertragsabwicklungFilterChangedEventArgs(
    ImmutableHashSet<EAbwicklungStatusTyp> Status,
    DateTime? DatumVon = null,
    DateTime? DatumBis = null);
