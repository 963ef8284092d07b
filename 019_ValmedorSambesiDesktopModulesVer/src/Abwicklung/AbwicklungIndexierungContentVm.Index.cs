/*
 * Looks up an index's value at a given date through the backend client, using the view model's
 * token; the result may be null.
 */
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public partial class AbwicklungIndexierungContentVm
{
    public Task<decimal?> GetIndexWertForIndexAndDatumAsync(int indexId, DateTime datum)
    {
        return _sambesiBackendClient.GetIndexWertForIndexAndDatumAsync(indexId, datum, CancellationToken);
    }
}
