// Stand-in for the sign-in through Azure AD (MSAL): the user counts as signed in; each sign-in gets its own token,
// which stays until it is removed from the "cache" (sign-out).
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace SignIn;

public class StandInLoginService : ILoginService
{
    private string? _token;

    public Task<string> AcquireSambesiBackendAccessTokenAsync() => Task.FromResult(_token ??= Guid.NewGuid().ToString("N"));

    public Task<string> AcquireGraphApiAccessTokenAsync() => AcquireSambesiBackendAccessTokenAsync();

    public Task RemoveAccessTokenFromCacheAsync()
    {
        _token = null;
        return Task.CompletedTask;
    }
}
