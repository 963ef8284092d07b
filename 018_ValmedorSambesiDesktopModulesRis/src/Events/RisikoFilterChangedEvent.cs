/*
 * Declares a Prism PubSubEvent whose payload names the ERisikoManagementSubmodul a filter applies
 * to, plus sets of the chosen ERisikoStatus and EGefaehrdungTyp values.
 */
using System.Collections.Immutable;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;
using Prism.Events;


namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Events;

public class RisikoFilterChangedEvent : PubSubEvent<RisikoFilterChangedEventArgs>
{
}

/// <summary>
/// The sets hold each value at most once and cannot be changed after publishing.
/// </summary>
public record RisikoFilterChangedEventArgs(
    ERisikoManagementSubmodul Submodul,
    ImmutableHashSet<ERisikoStatus> RisikoStatus,
    ImmutableHashSet<EGefaehrdungTyp> GefaehrdungTypen);
