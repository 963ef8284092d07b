using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Events;

/// <summary>
/// Published by the logbook filter panel with the period the list is to show.
/// </summary>
public class BetriebsbuchListeFilterChangedEvent : PubSubEvent<BetriebsbuchListeFilterChangedEventArgs>
{
}

public record BetriebsbuchListeFilterChangedEventArgs(DateTime FilterdatumVon, DateTime FilterdatumBis);
