using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events
{
	/// <summary>
	/// Prism event published when the maintenance definition filter changes.
	/// </summary>
	public class InstandhaltungDefinierenFilterChangedEvent : PubSubEvent<InstandhaltungDefinierenFilterChangedEventArgs>
	{
	}
}
