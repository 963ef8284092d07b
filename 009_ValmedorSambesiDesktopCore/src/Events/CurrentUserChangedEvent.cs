/*
 * Prism event with no payload; subscribers receive only a signal, never the user.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class CurrentUserChangedEvent : PubSubEvent { }

}
