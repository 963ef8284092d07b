/*
 * Declares a Prism pub-sub event whose payload record carries a selected id, a boolean flag and an
 * immutable set of EAufgabeStrategieTyp values.
 */
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

public class PendenzenDurchfuehrenFilterChangedEvent : PubSubEvent<PendenzenDurchfuehrenFilterChangedEventArgs>
{
}

public record PendenzenDurchfuehrenFilterChangedEventArgs(
    int SelectedDienstId,
    bool NurFaelligeAnzeigen,
    System.Collections.Immutable.ImmutableHashSet<Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAufgabeStrategieTyp> AufgabenStrategieTypen);
