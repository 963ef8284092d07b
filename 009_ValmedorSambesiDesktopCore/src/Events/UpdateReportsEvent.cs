/*
 * Prism pub-sub event whose subscribers receive an UpdateReportsEventArgs payload.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Core.Events;

public class UpdateReportsEvent : PubSubEvent<UpdateReportsEventArgs>
{
}
