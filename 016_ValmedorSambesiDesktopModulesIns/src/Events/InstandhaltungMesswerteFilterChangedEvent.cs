/*
 * Declares a Prism pub-sub event whose payload record carries two boolean filter flags.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

public record InstandhaltungMesswerteFilterChangedEventArgs(
    bool IsOnlyAktuellerAnlageKnoten,
    bool IsOnlyKritischeMesswerte);

public class InstandhaltungMesswerteFilterChangedEvent : PubSubEvent<InstandhaltungMesswerteFilterChangedEventArgs>
{
}
