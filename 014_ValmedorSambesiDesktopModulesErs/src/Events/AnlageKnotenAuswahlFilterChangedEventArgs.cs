using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;

/// <summary>
/// Payload of AnlageKnotenAuswahlFilterChangedEvent.
/// </summary>
public record AnlageKnotenAuswahlFilterChangedEventArgs(bool IsOnlyAktuelleAnlage);
