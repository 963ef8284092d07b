using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

/// <summary>
/// Payload only; no matching PubSubEvent is declared alongside it, so it is published through
/// whatever event type carries it.
/// </summary>
public record AnlageKnotenAuswahlFilterChangedEventArgs(bool IsOnlyAktuelleAnlage);
