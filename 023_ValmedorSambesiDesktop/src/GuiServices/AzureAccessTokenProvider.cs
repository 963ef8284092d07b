/*
 * Hands Kiota clients a fixed access token that was acquired elsewhere. The same string is
 * returned for every request URI, and it is never refreshed or checked here.
 */
using Microsoft.Kiota.Abstractions.Authentication;

namespace Valmedor.SambesiDesktop.GuiServices;

public class AzureAccessTokenProvider : IAccessTokenProvider
{
    private readonly string _accessToken;

    public AzureAccessTokenProvider(string accessToken)
    {
        _accessToken = accessToken;
        AllowedHostsValidator = new AllowedHostsValidator(null);
    }

    public Task<string> GetAuthorizationTokenAsync(Uri uri, Dictionary<string, object>? additionalAuthenticationContext = null, CancellationToken cancellationToken = new CancellationToken())
    {
        // This completes synchronously, and the cancellation token is never looked at.
        return Task.FromResult(_accessToken);
    }

    public AllowedHostsValidator AllowedHostsValidator { get; }
}
