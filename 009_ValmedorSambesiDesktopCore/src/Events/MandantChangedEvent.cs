/*
 * Prism event whose payload passed to subscribers is a Mandant instance.
 */
using Prism.Events;

using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Events {

    public class MandantChangedEvent : PubSubEvent<Mandant> { }

}
