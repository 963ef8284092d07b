using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

/// <summary>
/// JSON calls to the Sambesi backend of the selected Mandant. Urls are relative to the backend
/// address, without a leading slash, and may carry a query string.
/// </summary>
public interface ISambesiBackendClient
{
    Task<ObservableCollection<T>> GetAsync<T>(string relativeUrl, CancellationToken cancellationToken = default);

    Task<IEnumerable<T>> GetListAsync<T>(string relativeUrl, CancellationToken cancellationToken);

    Task<T> GetSingleAsync<T>(string relativeUrl, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the DTO as the backend saved it.
    /// </summary>
    Task<T> PostAsync<T>(string relativeUrl, T dto, CancellationToken cancellationToken);

    Task<T> PutAsync<T>(string relativeUrl, T dto, CancellationToken cancellationToken);

    /// <summary>
    /// PUT without a body; the url says everything.
    /// </summary>
    Task PutAsync(string relativeUrl, CancellationToken cancellationToken);

    Task DeleteAsync(string relativeUrl, CancellationToken cancellationToken);

    /// <summary>
    /// POSTs a query object and returns the single result.
    /// </summary>
    Task<TResponse> PostObjectQueryRequestAsync<TRequest, TResponse>(string relativeUrl, TRequest request, CancellationToken cancellationToken);

    /// <summary>
    /// POSTs a query object and returns the list result.
    /// </summary>
    Task<ObservableCollection<TResponse>> PostListQueryRequestAsync<TRequest, TResponse>(string relativeUrl, TRequest request, CancellationToken cancellationToken);

    /// <summary>
    /// Blocking POST for places that cannot await, such as Dispose.
    /// </summary>
    void PostSync<T>(string relativeUrl, T dto, CancellationToken cancellationToken);
}
