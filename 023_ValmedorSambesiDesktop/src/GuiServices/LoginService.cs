/*
 * Obtains Azure AD access tokens through MSAL for two scope sets from the AzureLogin
 * configuration, one for the backend and one for Microsoft Graph. Each request first tries the
 * token cache silently with the first cached account. When MSAL reports that user interaction is
 * required, it falls back to an interactive sign-in with account selection.
 * RemoveAccessTokenFromCacheAsync clears the cache by removing every cached account.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Identity.Client;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.strings;

namespace Valmedor.SambesiDesktop.GuiServices;

public class LoginService : ILoginService
{
    private readonly ILogger<LoginService>                     _logger;
    private readonly IValmedorStringLocalizer<LocDesktop>         _stringLocalizer;
    private readonly IPublicClientApplication                  _azureClientApplication;
    private readonly IConfiguration                            _configuration;

    public LoginService(ILogger<LoginService> logger,
                        IValmedorStringLocalizer<LocDesktop> stringLocalizer,
                        IPublicClientApplication azureClientApplication,
                        IConfiguration configuration)
    {
        _logger                 = logger;
        _stringLocalizer        = stringLocalizer;
        _azureClientApplication = azureClientApplication;
        _configuration          = configuration;
    }

    public async Task<string> AcquireSambesiBackendAccessTokenAsync()
    {
        // The options are read from configuration again on every call, so changed scopes take
        // effect without a restart.
        return await AcquireAccessToken(_configuration.GetAzureLoginOptions().BackendScopes);
    }

    public async Task<string> AcquireGraphApiAccessTokenAsync()
    {
        return await AcquireAccessToken(_configuration.GetAzureLoginOptions().GraphApiScopes);
    }

    public async Task RemoveAccessTokenFromCacheAsync()
    {
        var accountOrNull = await GetFirstAccountOrNullAsync();
        // The account list is fetched again after each removal, and the loop ends only once the
        // cache reports no accounts.
        while (accountOrNull != null)
        {
            await _azureClientApplication.RemoveAsync(accountOrNull);
            accountOrNull = await GetFirstAccountOrNullAsync();
        }
    }

    private async Task<IAccount?> GetFirstAccountOrNullAsync()
    {
        var accounts = await _azureClientApplication.GetAccountsAsync();
        return accounts.FirstOrDefault();
    }

    private async Task<string> AcquireAccessToken(string[] scopes)
    {
        var accountOrNull = await GetFirstAccountOrNullAsync();
        AuthenticationResult? authenticationResult;
        try
        {
            // With a null account, MSAL throws MsalUiRequiredException, so a first run with an
            // empty cache always ends in the interactive path.
            authenticationResult = await _azureClientApplication.AcquireTokenSilent(scopes, accountOrNull).ExecuteAsync();
        }
        catch (MsalUiRequiredException msalUiRequiredException)
        {
            _logger.LogDebug("MsalUiRequiredException: " + msalUiRequiredException.Message);
            try
            {
                authenticationResult = await _azureClientApplication.AcquireTokenInteractive(scopes).WithAccount(accountOrNull).WithPrompt(Prompt.SelectAccount).ExecuteAsync();
            }
            catch (MsalException msalException)
            {
                _logger.LogError(msalException, _stringLocalizer["BackendFehlerBeimVerbinden"]);
                throw;
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, _stringLocalizer["BackendFehlerBeimVerbinden"]);
            throw;
        }

        // authenticationResult is set on every path that reaches this line, since each failing
        // path rethrows.
        _logger.LogInformation("Username: " + authenticationResult.Account.Username);
        _logger.LogInformation($"Token Expires: {authenticationResult.ExpiresOn.ToLocalTime()}");
        return authenticationResult.AccessToken;
    }
}
