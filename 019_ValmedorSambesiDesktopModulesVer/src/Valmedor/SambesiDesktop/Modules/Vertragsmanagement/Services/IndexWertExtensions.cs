using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;

/// <summary>
/// The index value a contract or a settlement needs for a date, shared by VertragDetailContentVm and
/// AbwicklungIndexierungContentVm.
/// </summary>
public static class IndexWertExtensions
{
    /// <summary>
    /// Index values are kept per month (einstellungen/index/{id}/indexWert), so the value of the date's
    /// month counts; null when the index has no value for that month.
    /// </summary>
    public static async Task<decimal?> GetIndexWertForIndexAndDatumAsync(this ISambesiBackendClient sambesiBackendClient,
        int indexId, DateTime datum, CancellationToken cancellationToken)
    {
        var indexWerte = await sambesiBackendClient.GetAsync<IndexWertDto>($"einstellungen/index/{indexId}/indexWert", cancellationToken);
        return indexWerte
            .FirstOrDefault(w => w.Datum is { } d && d.Year == datum.Year && d.Month == datum.Month)?
            .Wert;
    }
}
