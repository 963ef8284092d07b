using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

/// <summary>
/// Prism event raised when the plant-node selection filter switches between the current plant and all plants.
/// </summary>
public class AnlageKnotenAuswahlFilterChangedEvent : PubSubEvent<AnlageKnotenAuswahlFilterChangedEventArgs>
{
}
