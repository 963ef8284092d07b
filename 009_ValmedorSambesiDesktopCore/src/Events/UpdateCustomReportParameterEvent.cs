/*
 * Carries a set of named report parameters through a pub/sub event. Callers build the args
 * fluently by chaining With methods, each adding at most one entry to the Parameters dictionary
 * and returning the same instance, and then publish the result. ResetReportsParameter publishes an
 * args object whose dictionary is empty.
 */
using Microsoft.Extensions.Logging;
using Valmedor.SambesiBackend.Domain.Enums.Reports;
using System.Runtime.CompilerServices;

namespace Valmedor.SambesiDesktop.Core.Events;

public class UpdateCustomReportParameterEvent : PubSubEvent<UpdateCustomReportParameterEventArgs>
{
    /// <summary>
    /// Publishing args with no entries gives subscribers an empty Parameters dictionary.
    /// </summary>
    public static void ResetReportsParameter(IEventAggregator eventAggregator)
    {
        eventAggregator.GetEvent<UpdateCustomReportParameterEvent>().Publish(new UpdateCustomReportParameterEventArgs());
    }
}
public record UpdateCustomReportParameterEventArgs
{
    /// <summary>
    /// Keys come from PaginatedReportParameter; values are boxed, so an id arrives as an int and a
    /// date as a DateTime.
    /// </summary>
    public Dictionary<string, object> Parameters { get; } = [];
    public UpdateCustomReportParameterEventArgs WithAnlage(int? anlageId)
    {
        // Ids that are null, zero or negative are skipped and the key stays absent, so
        // WithAnlage(0) adds nothing while WithAnlage(5) adds one entry. Calling the same With
        // method twice with valid values throws, because Dictionary.Add rejects a duplicate key.
        if (anlageId is not null and > 0) Parameters.Add(PaginatedReportParameter.Anlage, anlageId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithAufgabe(int? aufgabeId)
    {
        if (aufgabeId is not null and > 0) Parameters.Add(PaginatedReportParameter.Aufgabe, aufgabeId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithKomponente(int? komponenteId)
    {
        if (komponenteId is not null and > 0) Parameters.Add(PaginatedReportParameter.Komponente, komponenteId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithPlanung(int? planungId)
    {
        if (planungId is not null and > 0) Parameters.Add(PaginatedReportParameter.Planung, planungId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithEreignis(int? ereignisId)
    {
        if (ereignisId is not null and > 0) Parameters.Add(PaginatedReportParameter.Ereignis, ereignisId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithDatum(DateTime? datum)
    {
        // Dates are checked only for null, so any DateTime value, including DateTime.MinValue, is
        // added.
        if (datum is not null) Parameters.Add(PaginatedReportParameter.Datum, datum);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithDatumVon(DateTime? datumVon)
    {
        if (datumVon is not null) Parameters.Add(PaginatedReportParameter.DatumVon, datumVon);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithDatumBis(DateTime? datumBis)
    {
        if (datumBis is not null) Parameters.Add(PaginatedReportParameter.DatumBis, datumBis);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithAufgabeAusgefuehrt(int? aufgabeAusgefuehrtId)
    {
        if (aufgabeAusgefuehrtId is not null and > 0) Parameters.Add(PaginatedReportParameter.AufgabeAusgefuehrt, aufgabeAusgefuehrtId);

        return this;
    }
    public UpdateCustomReportParameterEventArgs WithBereich(int? bereichId)
    {
        if (bereichId is not null and > 0) Parameters.Add(PaginatedReportParameter.Bereich, bereichId);

        return this;
    }
    public override string ToString()
    {
        // With two entries this renders as "Parameters: k1: 5, k2: 7"; with no entries it is just
        // "Parameters: ".
        return $"Parameters: {string.Join(", ", Parameters.Select(kvp => $"{kvp.Key}: {kvp.Value}"))}";
    }
}
