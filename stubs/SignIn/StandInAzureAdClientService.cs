// Stand-in for the Mandanten read from the user's Azure AD groups (Microsoft Graph): one Mandant, whose backend URL
// is the setting SignIn:BackendUrl and points at this machine by default.
using Microsoft.Extensions.Configuration;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace SignIn;

public class StandInAzureAdClientService : IAzureAdClientService
{
    private const string DefaultBackendUrl = "http://127.0.0.1:5080";
    private readonly IConfiguration _configuration;

    public StandInAzureAdClientService(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<IEnumerable<Mandant>> GetMandantenAsync(string graphApiAccessToken)
    {
        var backendUrl = _configuration["SignIn:BackendUrl"];
        if (string.IsNullOrEmpty(backendUrl))
        {
            backendUrl = DefaultBackendUrl;
        }

        IEnumerable<Mandant> mandanten = [new Mandant(_configuration["SignIn:MandantName"] ?? backendUrl, backendUrl)];
        return Task.FromResult(mandanten);
    }
}
