/*
 * Pub/sub event carrying a nullable int, so publishers may also send null.
 */
namespace Valmedor.SambesiDesktop.Core.Events;
public class ChangeAnlageKnotenSelectionSilentEvent : PubSubEvent<int?>
{
}
