/*
 * Pub/sub event without payload; publishing it notifies every current subscriber.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class DestroySidebarAndResetVmFromTabEvent : PubSubEvent
{
}
