/*
 * Declares a Prism pub-sub event whose payload record carries one boolean filter flag.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

public record MesswerteAuswahlFilterChangedEventArgs(
    bool IsOnlyAktuellerAnlageKnoten);

public class MesswerteAuswahlFilterChangedEvent : PubSubEvent<MesswerteAuswahlFilterChangedEventArgs>
{
}
