/*
 * Pub/sub event whose payload is a VerwaltungMutationenFilterChangedEventArgs instance.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class VerwaltungMutationenFilterChangedEvent : PubSubEvent<VerwaltungMutationenFilterChangedEventArgs>
{
}
