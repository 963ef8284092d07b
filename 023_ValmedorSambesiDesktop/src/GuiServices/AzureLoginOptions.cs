/*
 * Holds the AzureLogin configuration section: the app and tenant IDs, the Graph schema extension
 * key, and the scopes requested for backend and Graph tokens.
 */
using System.ComponentModel.DataAnnotations;
namespace Valmedor.SambesiDesktop.GuiServices;

public class AzureLoginOptions
{
    public const string Section = "AzureLogin";
    
    public Guid ClientId { get; set; }
    
    public Guid TenantId { get; set; }
 
    public string GroupSchemaExtensionKey { get; set; } = String.Empty;
    
    public string[] BackendScopes { get; set; } = Array.Empty<string>();
    
    public string[] GraphApiScopes { get; set; } = Array.Empty<string>();
}
