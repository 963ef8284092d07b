using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Minimal display entry for a part. The strings default to empty rather than null, so display code
/// can concatenate them without null checks.
/// </summary>
public class ErsatzteilMinAnzeigeDto : BaseDto, IIdDto
{
    /// <inheritdoc />
    public int Id { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Ersatzteil in der Anzeige an. 
    /// </summary>
    public string Bezeichnung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Seriennummer des Einzelteil-Lager an.
    /// </summary>
    public string Seriennummer { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Version des Einzelteil-Lager an.
    /// </summary>
    public string Version { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Status des Einzelteil-Lager an.
    /// </summary>
    public string Status { get; init; } = string.Empty;
}
