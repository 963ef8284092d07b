/*
 * Every public call goes through SendAsync. It fetches an access token, builds the request against
 * the current backend address, runs the caller's send step and translates Flurl errors.
 * _backendUrl is null until the first MandantChangedEvent and is replaced on each one. A 204 is
 * read differently by each kind of call: lists become an empty collection, single reads throw
 * NoContentException, and saves return the sent DTO. A cancelled call surfaces as
 * OperationCanceledException, and an HTTP error status as the exception MapExceptionAsync maps it
 * to.
 */
using System.Collections.ObjectModel;
using Flurl;
using Flurl.Http;
using Prism.Events;
using Valmedor.SambesiBackend.Shared.Exceptions;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Services;

/// <summary>
/// JSON calls to the backend of the selected Mandant over Flurl.Http. The address is the BackendUrl of the last
/// MandantChangedEvent; every call carries the signed-in user's token, and HTTP errors reach the callers as the
/// exceptions of Core.Exceptions.
/// </summary>
public class SambesiBackendClient : ISambesiBackendClient
{
    private readonly ILoginService _loginService;
    /// <summary>
    /// Written only by BackendUrlChanged and read when each request is built, so a call uses the
    /// address current at its start.
    /// </summary>
    private string? _backendUrl;

    public SambesiBackendClient(IEventAggregator eventAggregator, ILoginService loginService)
    {
        _loginService = loginService;
        eventAggregator.GetEvent<MandantChangedEvent>().Subscribe(BackendUrlChanged);
    }

    public async Task<ObservableCollection<T>> GetAsync<T>(string relativeUrl, CancellationToken cancellationToken = default)
    {
        return await SendAsync(relativeUrl, cancellationToken,
            async request => await ReadListAsync<T>(await request.GetAsync(cancellationToken: cancellationToken)));
    }

    public async Task<IEnumerable<T>> GetListAsync<T>(string relativeUrl, CancellationToken cancellationToken)
    {
        // The same collection as GetAsync, typed as IEnumerable; a 204 gives an empty one.
        return await GetAsync<T>(relativeUrl, cancellationToken);
    }

    /// <summary>
    /// A 204 means the backend has no such record: NoContentException.
    /// </summary>
    public async Task<T> GetSingleAsync<T>(string relativeUrl, CancellationToken cancellationToken = default)
    {
        return await SendAsync(relativeUrl, cancellationToken, async request =>
        {
            var response = await request.GetAsync(cancellationToken: cancellationToken);
            // Checked before reading, because a 204 has no body to deserialise.
            if (response.StatusCode == 204)
            {
                throw new NoContentException($"'{relativeUrl}' hat keinen Inhalt.");
            }

            return await response.GetJsonAsync<T>();
        });
    }

    public async Task<T> PostAsync<T>(string relativeUrl, T dto, CancellationToken cancellationToken)
    {
        return await SendAsync(relativeUrl, cancellationToken,
            async request => await ReadSavedAsync(await request.PostJsonAsync(dto, cancellationToken: cancellationToken), dto));
    }

    public async Task<T> PutAsync<T>(string relativeUrl, T dto, CancellationToken cancellationToken)
    {
        return await SendAsync(relativeUrl, cancellationToken,
            async request => await ReadSavedAsync(await request.PutJsonAsync(dto, cancellationToken: cancellationToken), dto));
    }

    public async Task PutAsync(string relativeUrl, CancellationToken cancellationToken)
    {
        // The URL alone carries the request; the response is not read.
        await SendAsync(relativeUrl, cancellationToken, request => request.PutAsync(cancellationToken: cancellationToken));
    }

    public async Task DeleteAsync(string relativeUrl, CancellationToken cancellationToken)
    {
        await SendAsync(relativeUrl, cancellationToken, request => request.DeleteAsync(cancellationToken: cancellationToken));
    }

    public async Task<TResponse> PostObjectQueryRequestAsync<TRequest, TResponse>(string relativeUrl, TRequest request, CancellationToken cancellationToken)
    {
        // Request and response types differ, so there is no sent object to fall back on, and the
        // body is always read as TResponse.
        return await SendAsync(relativeUrl, cancellationToken,
            async flurlRequest => await (await flurlRequest.PostJsonAsync(request, cancellationToken: cancellationToken)).GetJsonAsync<TResponse>());
    }

    public async Task<ObservableCollection<TResponse>> PostListQueryRequestAsync<TRequest, TResponse>(string relativeUrl, TRequest request, CancellationToken cancellationToken)
    {
        return await SendAsync(relativeUrl, cancellationToken,
            async flurlRequest => await ReadListAsync<TResponse>(await flurlRequest.PostJsonAsync(request, cancellationToken: cancellationToken)));
    }

    /// <summary>
    /// Runs the POST off the caller's thread, so waiting for it cannot block a UI thread the call would return to.
    /// </summary>
    public void PostSync<T>(string relativeUrl, T dto, CancellationToken cancellationToken)
    {
        // GetAwaiter().GetResult() rethrows the original exception rather than an
        // AggregateException; the token passed to Task.Run only keeps the task from starting.
        Task.Run(() => PostAsync(relativeUrl, dto, cancellationToken), cancellationToken).GetAwaiter().GetResult();
    }

    private void BackendUrlChanged(Mandant mandant)
    {
        _backendUrl = mandant.BackendUrl;
    }

    private static async Task<ObservableCollection<T>> ReadListAsync<T>(IFlurlResponse response)
    {
        // The collection expression creates a new empty collection on each call, so callers can
        // fill it.
        return response.StatusCode == 204 ? [] : await response.GetJsonAsync<ObservableCollection<T>>();
    }

    /// <summary>
    /// Without content (204) the DTO stays as it was sent.
    /// </summary>
    private static async Task<T> ReadSavedAsync<T>(IFlurlResponse response, T dto)
    {
        return response.StatusCode == 204 ? dto : await response.GetJsonAsync<T>();
    }

    /// <summary>
    /// The relative url is joined to the backend address with Url.Combine, so a query string it carries survives.
    /// </summary>
    private async Task<TResult> SendAsync<TResult>(string relativeUrl, CancellationToken cancellationToken, Func<IFlurlRequest, Task<TResult>> send)
    {
        // A token is fetched for every call, outside the try, so a failure here is not translated
        // by the catch blocks below.
        var token = await _loginService.AcquireSambesiBackendAccessTokenAsync();
        var request = new FlurlRequest(Url.Combine(_backendUrl, relativeUrl)).WithOAuthBearerToken(token);
        try
        {
            return await send(request);
        }
        catch (FlurlHttpException e) when (e.InnerException is OperationCanceledException && cancellationToken.IsCancellationRequested)
        {
            throw new OperationCanceledException(e.Message, e, cancellationToken);
        }
        catch (FlurlHttpException e) when (e.StatusCode != null)
        {
            var exception = await MapExceptionAsync(e);
            // MapExceptionAsync returns e itself when no mapping applies; throw; then keeps the
            // original stack trace, which throw exception would reset.
            if (exception == e)
            {
                throw;
            }

            throw exception;
        }
    }

    /// <summary>
    /// 400 with problem details: ValidationException; 403 and 404: their details as SambesiLocalisedException;
    /// 409 and 500: the backend connection exceptions; any other status with problem details: ServerException.
    /// </summary>
    private static async Task<Exception> MapExceptionAsync(FlurlHttpException e)
    {
        // 403 and 404 bodies have shapes of their own, so they are read before the general problem
        // details.
        switch (e.StatusCode)
        {
            case 403:
                var forbidden = await ReadAsync<ForbiddenDetails>(e);
                return new SambesiLocalisedException(MessageOrDefault(forbidden?.MessageFormatted, e), e);
            case 404:
                var notFound = await ReadAsync<NotFoundDetails>(e);
                return new SambesiLocalisedException(MessageOrDefault(notFound?.MessageFormatted, e), e);
        }

        var problemDetails = await ReadAsync<ProblemDetails>(e);
        // A body counts as problem details only with a positive Status or at least one error.
        // Example: a 400 with {"status":400} becomes a ValidationException, while a 400 with plain
        // text (ReadAsync gives null) falls to the last arm and rethrows e.
        var hasProblemDetails = problemDetails?.Status > 0 || problemDetails?.Errors?.Count > 0;
        return e.StatusCode switch
        {
            400 when hasProblemDetails => new ValidationException(problemDetails!),
            409 => new BackendConnectionVersionConflictException(MessageOrDefault(hasProblemDetails ? problemDetails!.MessageFormatted : null, e)),
            500 => new BackendConnectionInternalServerErrorException(MessageOrDefault(hasProblemDetails ? problemDetails!.MessageFormatted : null, e)),
            _ when hasProblemDetails => new ServerException(problemDetails!),
            _ => e,
        };
    }

    private static async Task<T?> ReadAsync<T>(FlurlHttpException e) where T : class
    {
        try
        {
            return await e.GetResponseJsonAsync<T>();
        }
        catch (Exception)
        {
            // The body is no JSON of that shape.
            return null;
        }
    }

    private static string MessageOrDefault(string? message, FlurlHttpException e)
    {
        // A null, empty or blank message falls back to Flurl's own text, so a mapped exception
        // never carries an empty message.
        return string.IsNullOrWhiteSpace(message) ? e.Message : message;
    }
}
