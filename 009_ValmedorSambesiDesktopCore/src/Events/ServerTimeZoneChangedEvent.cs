/*
 * Pub/sub event that carries one string payload to subscribers when published.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class ServerTimeZoneChangedEvent : PubSubEvent<string>
{
}
