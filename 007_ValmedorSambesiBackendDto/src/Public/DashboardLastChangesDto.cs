using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Public;

/// <inheritdoc />
///  Wofür:
///     Dto für die letzten Änderungen auf der Dashboard-Seite
///  Umfang:
///     Enthält alle für diese Seite benötigten Felder
///
/// work items: 1023853
/// </summary>
public class DashboardLastChangesDto
{
    public string SystemName { get; init; } = string.Empty;
    public string SystemAbbreviation { get; init; } = string.Empty;
    public string NodeName { get; init; } = string.Empty;
    public string Description { get; init; } = string.Empty;
    public String AssignedPerson { get; init; } = string.Empty;
    /// <summary>
    /// This is the only settable property; the others are init-only. It is marked KindUtc.
    /// </summary>
    [KindUtc]public DateTime PointInTime { get; set; }
    /// <summary>
    /// ValidEnum without an explicit list, so it takes the enum's members. The error resource key
    /// is FeldXUngueltig.
    /// </summary>
    [ValidEnum("FeldXUngueltig")]public ELetzteAenderungTyp ChangeType { get; init; }
    [ValidEnum("FeldXUngueltig")]public EAnlagenTyp SystemType { get; init; }
    public string? AdditionalInformation { get; init; }
}
