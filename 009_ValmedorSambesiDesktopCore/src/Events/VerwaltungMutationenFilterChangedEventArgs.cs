/*
 * Carries the mutation filter values as an immutable record: a date range plus optional art,
 * module theme, table and user.
 */
using System;
using Valmedor.SambesiBackend.Domain.Enums.Mutationen;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiDesktop.Core.Events;

public record VerwaltungMutationenFilterChangedEventArgs(DateTime FilterDatumVon, DateTime FilterDatumBis, EMutationsArt? MutationsArt, EMutationenModulThema? ModulThema, string? Tabelle, string? Benutzer)
{
}
