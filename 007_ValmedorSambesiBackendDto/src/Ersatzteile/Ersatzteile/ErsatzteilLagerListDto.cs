using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Read-only stock row for one spare part in one warehouse. Id is ErsatzteilId, not LagerId, and
/// LagerId is nullable, so a row can exist without a warehouse. The Einzelteil fields are filled
/// only when the row stands for a serial-numbered part.
/// </summary>
public class ErsatzteilLagerListDto : BaseDto, IIdDto
{
    /// <inheritdoc />
    public int Id => ErsatzteilId;

    /// <summary>
    /// Gibt die eindeutige Nummer des Ersatzteil-Lager an.
    /// </summary>
    public int? LagerId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der Ersatzteildefifinition an.
    /// </summary>
    public int ErsatzteilDefinitionId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Ersatzteilnummer an.
    /// </summary>
    public int ErsatzteilId { get; init; }

    /// <summary>
    /// Gibt den Code des Ersatzteil-Lager an.
    /// </summary>
    public string? Code { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Ersatzteil-Lager an.
    /// </summary>
    public string Bezeichnung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt den Lagerbestand des Ersatzteil-Lager an.
    /// </summary>
    public double? Lagerbestand { get; init; }

    /// <summary>
    /// Gibt die Einheit des Ersatzteils an.
    /// </summary>
    public string? Einheit { get; init; }

    /// <summary>
    /// Gibt an, wo das Ersatzteil gelagert wird.
    /// </summary>
    public string? Lagerort { get; init; }

    /// <summary>
    /// Gibt das Datum der letzten Aktualisierung des Ersatzteillagers an.
    /// </summary>
    [KindUnspecified]
    public DateTime? Lagerdatum { get; init; }

    /// <summary>
    /// Gibt den den Zustand des Ersatzteil im Lager oder Bemerkungen zum Ersatzteil an.
    /// </summary>
    public string? Bemerkung { get; init; }

    /// <summary>
    /// Gibt die Rationalisierungsnummer des Ersatzteil-Lager an.
    /// </summary>
    public string? InventarNr { get; init; }

    /// <summary>
    /// Gibt die Seriennummer des Einzelteils an
    /// </summary>
    public string? EinzelteilSeriennummer { get; init; }

    /// <summary>
    /// Gibt die Version des Einzelteils an
    /// </summary>
    public string? EinzelteilVersion { get; init; }

    /// <summary>
    /// Gibt den Status des Einzelteils an
    /// </summary>
    public string? EinzelteilStatus { get; init; }

    /// <summary>
    /// Gibt die Beschreibung des Einzelteils an
    /// </summary>
    public string? EinzelteilBeschreibung { get; init; }

    /// <summary>
    /// Gibt der Anzeigenamen des Lager-Kontakt an.
    /// </summary>
    public string? LagerKontaktAnzeigenamen { get; init; }
}
