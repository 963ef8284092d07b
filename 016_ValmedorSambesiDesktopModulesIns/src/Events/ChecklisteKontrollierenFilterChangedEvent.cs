/*
 * Declares a Prism pub/sub event for the checklist-checking filter; its record payload holds only
 * the selected checklist types, as an immutable set without duplicates.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events
{
	public class ChecklisteKontrollierenFilterChangedEvent : PubSubEvent<ChecklisteKontrollierenFilterChangedEventArgs>
	{
	}

	public record ChecklisteKontrollierenFilterChangedEventArgs(
		ImmutableHashSet<EChecklistenTyp> ChecklistenTypen);
}
