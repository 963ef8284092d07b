/*
 * Prism event with no payload; the type itself is the whole message.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class LastDokumentDeletedEvent : PubSubEvent { }

}
