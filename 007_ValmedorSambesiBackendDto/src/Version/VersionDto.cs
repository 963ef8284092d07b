using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Version;

/// <inheritdoc />
///  Wofür:
///     DTO mit Versionsnummern des Systems
///  Umfang:
///     Enthält alle Versionsnummern und nützliche Informationen zur API
///
/// work items: 1023851
/// </summary>
[SharedDto]
public class VersionDto : BaseDto
{
    public string ApiVersion { get; set; } = string.Empty;
    public string DbVersion { get; set; } = string.Empty;

    /// <summary>
    /// IanaTimeZoneId holds the IANA form of the zone for clients that need that naming scheme.
    /// </summary>
    public string TimeZoneId { get; set; } = string.Empty;
    public string IanaTimeZoneId { get; set; } = string.Empty;
}
