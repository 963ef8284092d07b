using System.Collections.Immutable;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

/// <summary>
/// Published by the filter of the Pendenzen to review; carries the selected strategy types.
/// </summary>
public record PendenzenKontrollierenFilterChangedEventArgs(
    ImmutableHashSet<EAufgabeStrategieTyp> AufgabenStrategieTypen);

public class PendenzenKontrollierenFilterChangedEvent : PubSubEvent<PendenzenKontrollierenFilterChangedEventArgs>
{
}
