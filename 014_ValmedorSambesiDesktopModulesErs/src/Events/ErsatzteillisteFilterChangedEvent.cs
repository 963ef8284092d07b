/*
 * Prism pub-sub event that passes the selected spare-part assignment filter option from the
 * spare-part list to subscribers.
 */
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

public class ErsatzteillisteFilterChangedEvent: PubSubEvent<ErsatzteillisteFilterChangedEventArgs>
{

}

public record ErsatzteillisteFilterChangedEventArgs(EErsatzteillisteFilterOption FilterErsatzteilzuweisung);
