/*
 * Prism event with no payload, raised with no locale attached to it.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class CurrentUserLocaleChangedEvent : PubSubEvent { }

}
