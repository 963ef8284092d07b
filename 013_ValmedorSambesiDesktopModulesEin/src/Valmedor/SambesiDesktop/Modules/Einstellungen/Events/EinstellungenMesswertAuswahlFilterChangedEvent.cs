/*
 * Prism pub/sub event published when the measurement-value selection filter changes, carrying the
 * IsOnlyAktuelleAnlage flag.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Events
{
    public class EinstellungenMesswertAuswahlFilterChangedEvent : PubSubEvent<EinstellungenMesswertAuswahlFilterChangedEventArgs>
    {
    }

    public record EinstellungenMesswertAuswahlFilterChangedEventArgs(bool IsOnlyAktuelleAnlage);
}
