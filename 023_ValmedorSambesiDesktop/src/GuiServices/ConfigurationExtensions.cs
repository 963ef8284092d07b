/*
 * Binds the AzureLogin configuration section to AzureLoginOptions; Get returns null when that
 * section is absent.
 */
using Microsoft.Extensions.Configuration;

namespace Valmedor.SambesiDesktop.GuiServices;

public static class ConfigurationExtensions
{
    public static AzureLoginOptions GetAzureLoginOptions(this IConfiguration configuration)
    {
        return configuration.GetSection(AzureLoginOptions.Section).Get<AzureLoginOptions>();
    }
}
