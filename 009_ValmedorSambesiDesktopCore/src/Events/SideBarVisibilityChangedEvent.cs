/*
 * Prism event with a bool payload that subscribers read as sidebar visibility.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class SideBarVisibilityChangedEvent : PubSubEvent<bool> { }

}
