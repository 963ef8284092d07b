/*
 * Declares a Prism pub/sub event whose record payload carries one flag,
 * IsOnlyAktuellerAnlageKnoten.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

public record InstandhaltungDefinierenFilterChangedEventArgs(
    bool IsOnlyAktuellerAnlageKnoten);

public class InstandhaltungDefinierenFilterChangedEvent : PubSubEvent<InstandhaltungDefinierenFilterChangedEventArgs>
{
}
