using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;

/// <summary>
/// Published by the navigation after IVertragsparteiInfoService.SelectedVertragspartei changed.
/// </summary>
public class SelectedVertragsparteiChangedEvent : PubSubEvent
{
}
