using System;
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Events;

/// <summary>
/// Event ausgelöst, wenn der Filter für die Pisten-Anlagen-Historie geändert wird.
/// </summary>
public class PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent
    : PubSubEvent<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs>;

/// <summary>
/// Argumente für das <see cref="PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent"/>.
/// </summary>
/// <param name="FilterdatumVon">Das Startdatum des Filterbereichs.</param>
/// <param name="FilterdatumBis">Das Enddatum des Filterbereichs.</param>
public record PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs(DateTime FilterdatumVon, DateTime FilterdatumBis);
