/*
 * Pub/sub event whose payload is a single int passed to subscribers.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class BetriebsbuchKonfigurationChangedEvent : PubSubEvent<int>
{
}
