/*
 * Declares a Prism pub/sub event for the checklist-planning filter, whose record payload pairs an
 * immutable set of planning states with one of checklist types.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events
{
	public class ChecklistePlanenFilterChangedEvent : PubSubEvent<ChecklistePlanenFilterChangedEventArgs>
	{
	}

	public record ChecklistePlanenFilterChangedEventArgs(
		ImmutableHashSet<EPlanungStatus> PlanungStatus,
		ImmutableHashSet<EChecklistenTyp> ChecklistenTypen);
}
