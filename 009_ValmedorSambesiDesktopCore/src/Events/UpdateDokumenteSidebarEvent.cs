/*
 * Prism event whose payload is an UpdateDokumenteSidebarEventArgs instance.
 */
using Prism.Events;


namespace Valmedor.SambesiDesktop.Core.Events {

    public class UpdateDokumenteSidebarEvent : PubSubEvent<UpdateDokumenteSidebarEventArgs> { }

}
