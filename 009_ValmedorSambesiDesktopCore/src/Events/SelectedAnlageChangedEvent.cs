/*
 * Prism event with no payload; subscribers are only told that something changed.
 */
using Prism.Events;


namespace Valmedor.SambesiDesktop.Core.Events {
    public class SelectedAnlageChangedEvent : PubSubEvent { }

}
