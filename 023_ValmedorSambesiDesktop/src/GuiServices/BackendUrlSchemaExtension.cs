/*
 * Target for deserializing a group's schema extension JSON; AzureAdClientService reads only
 * BackendUrl from it.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiDesktop.GuiServices;

public class BackendUrlSchemaExtension
{
    [JsonPropertyName("ODataType")]
    public string DataType { get; set; } = string.Empty;

    [JsonPropertyName("backendUrl")]
    public string BackendUrl { get; set; } = string.Empty;
}
