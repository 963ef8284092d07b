/*
 * Supplies ArcGIS Runtime credentials when a service asks for authentication.
 * CreateCredentialAsync looks up the credential configuration for the challenged service URI on
 * the backend and turns it into either a basic network credential or an OAuth application
 * credential. Invalid token URLs and backend failures that carry a localised message are shown
 * through the error notifier and then rethrown. The notifier is assigned once after construction,
 * and it must be set before either of those error paths is reached.
 */
using Esri.ArcGISRuntime.Security;
using Flurl;
using Microsoft.Extensions.Logging;
using Valmedor.SambesiBackend.Domain.Enums.Gis;
using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Authentication;

public class AuthChallengeHandler: IAuthChallengeHandler
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocGis> _stringLocalizer;
    private readonly ILogger<AuthChallengeHandler> _logger;
    /// <summary>
    /// The notifier is not a constructor argument, so it stays null until the property setter runs.
    /// </summary>
    private IGisErrorNotifier? _gisErrorNotifier;

    public AuthChallengeHandler(ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocGis> stringLocalizer, ILogger<AuthChallengeHandler> logger)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _logger = logger;
    }

    public IGisErrorNotifier GisErrorNotifier
    {
        // The getter is private and throws until a notifier has been set, so an error path that
        // runs too early fails with InvalidOperationException instead of showing a message.
        private get => _gisErrorNotifier ?? throw new InvalidOperationException("Error Notifier not yet initialized");
        set
        {
            // A second assignment of a non-null notifier throws. Assigning null leaves the field
            // empty, so a later assignment is still accepted.
            if (_gisErrorNotifier != null)
            {
                throw new InvalidOperationException("Initialize can only be called once.");
            }
            _gisErrorNotifier = value;
        }
    }

    public async Task<Credential> CreateCredentialAsync(CredentialRequestInfo requestInfo)
    {
            // ServiceUri is the key for the backend lookup and the scope of a basic credential, so
            // a request without it is rejected at once.
            if (requestInfo.ServiceUri == null)
            {
                throw new ArgumentNullException(nameof(requestInfo.ServiceUri));
            }

            // The body of the previous response is read only when debug logging is on, which
            // avoids an extra await on the normal path.
            if (_logger.IsEnabled(LogLevel.Debug))
            {
                var lastResponse = requestInfo.Response;
                string? lastResponseContent = null;
                if (lastResponse?.Content != null)
                {
                    lastResponseContent = await lastResponse.Content.ReadAsStringAsync();
                }
                _logger.LogDebug("Attempting to request credentials for: {ServiceUri}\r\nLast Http-Response:\r\n   Code: {LastResponseStatusCode}\r\n   Request-URI: {RequestContent}\r\n   Content: {LastResponseContent}", requestInfo.ServiceUri, lastResponse?.StatusCode, lastResponse?.RequestMessage?.RequestUri, lastResponseContent);
            }

            var credentialsDto = await GetCredentialConfiguration(requestInfo);
            // Basic credentials are built synchronously and Token credentials are awaited. Any
            // other authentication type throws without notifying the user.
            return credentialsDto.AuthenticationType switch
            {
                EGisLayerAuthenticationType.Basic => CreateBasicAuthCredential(requestInfo.ServiceUri, credentialsDto),
                EGisLayerAuthenticationType.Token => await CreateTokenCredential(credentialsDto),
                _ => throw new ArgumentOutOfRangeException(nameof(credentialsDto.AuthenticationType), "Invalid Authentication-Type"),
            };
    }

    private async Task<Credential> CreateTokenCredential(GisLayerCredentialsDto credentialsDto)
    {
        // A null or relative TokenUrl fails TryCreate. The user sees the localised message, and an
        // exception is thrown for the caller.
        if(!Uri.TryCreate(credentialsDto.TokenUrl, UriKind.Absolute, out var tokenUrl))
        {
            GisErrorNotifier.DisplayErrorMessage(_stringLocalizer["InvalidTokenUrl", credentialsDto.TokenUrl]);
            throw new InvalidOperationException($"Invalid token URL. Cannot create absolute URI from tokenUrl '{credentialsDto.TokenUrl}'");
        }

        try
        {
            // Failures here are logged and rethrown unchanged, and no message is shown to the
            // user.
            return await OAuthApplicationCredential.CreateAsync(tokenUrl, credentialsDto.Username, credentialsDto.Password);
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error while creating OAuthApplicationCredential");
            throw;
        }
    }

    private async Task<GisLayerCredentialsDto> GetCredentialConfiguration(CredentialRequestInfo requestInfo)
    {
        try
        {
            // This builds a request such as "gis/credentials?serviceUri=<escaped URI>". Because it
            // passes CancellationToken.None, the lookup cannot be cancelled.
            return await _sambesiBackendClient.GetSingleAsync<GisLayerCredentialsDto>("gis/credentials".SetQueryParam("serviceUri", requestInfo.ServiceUri), CancellationToken.None);
        }
        catch (SambesiLocalisedException e)
        {
            GisErrorNotifier.DisplayErrorMessage(e.Message);
            throw;
        }
    }

    private static ArcGISNetworkCredential CreateBasicAuthCredential(Uri requestServiceUri, GisLayerCredentialsDto credentialsDto)
    {
        // The credential is bound to the URI that issued the challenge.
        return new ArcGISNetworkCredential(requestServiceUri, credentialsDto.Username, credentialsDto.Password)
        {
            PreAuthenticateBehavior = PreAuthenticateBehavior.TryPreAuthenticate
        };
    }
}
