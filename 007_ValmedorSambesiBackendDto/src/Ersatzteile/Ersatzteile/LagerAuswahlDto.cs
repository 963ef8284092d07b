using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Identifiziert ein Lager mit Code und Bezeichnung.
/// </summary>
public class LagerAuswahlDto : BaseDto
{
    /// <summary>
    /// Gibt die eindeutige Nummer des Lagers an.
    /// </summary>
    public required int LagerId { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Lagers an.
    /// </summary>
    public required string Bezeichnung { get; init; }

    /// <summary>
    /// Gibt den Lagercode an.
    /// </summary>
    public string? Code { get; init; }

    /// <summary>
    /// Gibt die Lagerbemerkung an.
    /// </summary>
    public string? Bemerkung { get; init; }
}
