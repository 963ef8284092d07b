namespace Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

/// <summary>
/// Access tokens of the signed-in user, from the cache or by signing in.
/// </summary>
public interface ILoginService
{
    Task<string> AcquireSambesiBackendAccessTokenAsync();

    Task<string> AcquireGraphApiAccessTokenAsync();

    Task RemoveAccessTokenFromCacheAsync();
}
