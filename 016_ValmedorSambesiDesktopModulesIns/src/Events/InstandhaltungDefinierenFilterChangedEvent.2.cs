using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

/// <summary>
/// Record with value equality. Its only field is the current-plant-node-only flag.
/// </summary>
public record InstandhaltungDefinierenFilterChangedEventArgs(
    bool IsOnlyAktuellerAnlageKnoten);

public class InstandhaltungDefinierenFilterChangedEvent : PubSubEvent<InstandhaltungDefinierenFilterChangedEventArgs>
{
}
