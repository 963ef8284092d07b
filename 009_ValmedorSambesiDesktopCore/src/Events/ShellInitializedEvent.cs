/*
 * Prism event with no payload; its explicit constructor does nothing beyond the default.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class ShellInitializedEvent : PubSubEvent {

        public ShellInitializedEvent() {
        }
    }

}
