/*
 * Prism pub-sub event that passes the chosen history date range to its subscribers.
 */
using Prism.Events;
using System;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

public class ErsatzteilHistorieFilterChangedEvent: PubSubEvent<ErsatzteilHistorieFilterChangedEventArgs>
{

}

public record ErsatzteilHistorieFilterChangedEventArgs(DateTime FilterdatumVon, DateTime FilterdatumBis);
