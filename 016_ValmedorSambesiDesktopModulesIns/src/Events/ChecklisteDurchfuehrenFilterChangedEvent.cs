/*
 * Declares a Prism pub/sub event for the checklist-execution filter, whose record payload carries
 * SelectedDienstId, the ZukuenftigeChecklisten flag and the chosen checklist types.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events
{
	public class ChecklisteDurchfuehrenFilterChangedEvent : PubSubEvent<ChecklisteDurchfuehrenFilterChangedEventArgs>
	{
	}

	/// <summary>
	/// The immutable set holds no duplicate types.
	/// </summary>
	public record ChecklisteDurchfuehrenFilterChangedEventArgs(
		int SelectedDienstId,
		bool ZukuenftigeChecklisten,
		ImmutableHashSet<EChecklistenTyp> ChecklistenTypen);
}
