/*
 * Declares a Prism pub-sub event whose payload record holds an immutable set of EPlanungStatus
 * values.
 */
using System.Collections.Immutable;

using Prism.Events;

using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

/// <summary>
/// As a set, the payload holds no duplicate statuses, and subscribers cannot change it.
/// </summary>
public record InstandhaltungPlanungFilterChangedEventArgs(
    ImmutableHashSet<EPlanungStatus> PlanungStatus);

public class InstandhaltungPlanungFilterChangedEvent : PubSubEvent<InstandhaltungPlanungFilterChangedEventArgs>
{
}
