/*
 * Pub/sub event with no payload; subscribers learn only that it was published.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class ApplicationShuttingDownEvent: PubSubEvent
{
}
