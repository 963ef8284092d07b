namespace Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

public interface IAzureAdClientService
{
    /// <summary>
    /// The Mandanten whose Azure AD groups the user belongs to.
    /// </summary>
    Task<IEnumerable<Mandant>> GetMandantenAsync(string graphApiAccessToken);
}
