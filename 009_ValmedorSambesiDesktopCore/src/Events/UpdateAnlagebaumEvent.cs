/*
 * Pub/sub event whose args record holds one optional int, AnlageKnotenIdToSelect, defaulting to
 * null.
 */
namespace Valmedor.SambesiDesktop.Core.Events;

public record UpdateAnlagebaumEventArgs(int? AnlageKnotenIdToSelect = null);
public class UpdateAnlagebaumEvent : PubSubEvent<UpdateAnlagebaumEventArgs>
{
}
