/*
 * Pub/sub event whose payload is a System.Type value handed to subscribers.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class ModulSubmodulSelectionEvent : PubSubEvent<Type>
{
}
