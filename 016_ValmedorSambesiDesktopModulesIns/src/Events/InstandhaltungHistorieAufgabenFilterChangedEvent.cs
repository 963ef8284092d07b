/*
 * Declares a Prism pub-sub event whose payload record bundles a date range, three boolean flags
 * and two enum lists describing the current filter.
 */
using Prism.Events;

using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

/// <summary>
/// Record equality compares the two lists by reference, not by their contents.
/// </summary>
public record InstandhaltungHistorieAufgabenFilterChangedEventArgs(
    DateTime FilterdatumVon,
    DateTime FilterdatumBis,
    bool IsOnlyAktuellerAnlageKnoten,
    bool NurLetzteDurchfuehrung,
    List<EJobStatus> AufgabenStatus,
    bool NurVisierteAnzeigen,
    List<EAufgabeStrategieTyp> AufgabenStrategietypen);

public class InstandhaltungHistorieAufgabenFilterChangedEvent : PubSubEvent<InstandhaltungHistorieAufgabenFilterChangedEventArgs>
{
}
