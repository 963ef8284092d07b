/*
 * Declares a Prism pub-sub event whose payload record holds only a date range.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

public record InstandhaltungMessdatenFilterChangedEventArgs(
    DateTime FilterdatumVon,
    DateTime FilterdatumBis);

public class InstandhaltungMessdatenFilterChangedEvent : PubSubEvent<InstandhaltungMessdatenFilterChangedEventArgs>
{
}
