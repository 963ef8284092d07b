/*
 * Pub/sub event with no payload, raised and received through the event aggregator.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class DokumentAnzeigeBildChangedEvent : PubSubEvent
{
}
