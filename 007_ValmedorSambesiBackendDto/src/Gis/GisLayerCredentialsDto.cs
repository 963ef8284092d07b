/*
 * Carries login data for a GIS layer. Authentication type, user name and password must be set at
 * creation, while the token URL may be null.
 */
using Valmedor.SambesiBackend.Domain.Enums.Gis;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class GisLayerCredentialsDto : BaseDto
{
    public required EGisLayerAuthenticationType AuthenticationType { get; init; }
    public required string Username { get; init; }
    public required string Password { get; init; }
    public string? TokenUrl { get; init; }
}
