/*
 * Prism event with a bool payload that subscribers read as navigation visibility.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class NavigationVisibilityChangedEvent : PubSubEvent<bool> { }

}
