/*
 * Carries API and database version strings plus a time zone id, each empty by default.
 */
namespace Valmedor.SambesiBackend.Dto;

public class VersionDto : BaseDto
{
    public string ApiVersion { get; set; } = string.Empty;

    public string DbVersion { get; set; } = string.Empty;

    public string TimeZoneId { get; set; } = string.Empty;
}
