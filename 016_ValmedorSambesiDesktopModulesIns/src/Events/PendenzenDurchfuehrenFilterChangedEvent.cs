using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

/// <summary>
/// Subscribers get this event by its type, so the class needs no members.
/// </summary>
public class PendenzenDurchfuehrenFilterChangedEvent : PubSubEvent<PendenzenDurchfuehrenFilterChangedEventArgs>
{
}
