using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Read-only row for a plant node linked to a spare part. Id mirrors AnlageKnotenId. TypBezeichnung
/// is not mapped and stays settable so the translated node type can be filled in after loading, for
/// the grid and its search.
/// </summary>
public class ErsatzteilAnlageKnotenListDto : BaseDto, IIdDto, IDtoWithCalculatedKnotenNummer
{
    /// <summary>
    /// Gibt die eindeutige Nummer des Anlageknotens an.
    /// </summary>
    public required int AnlageKnotenId { get; init; }

    /// <inheritdoc />
    public int Id => AnlageKnotenId;

    /// <inheritdoc />
    public string? CalculatedKnotenNummer { get; init; }

    /// <inheritdoc />
    public string? CalculatedAksCode { get; init; }

    /// <summary>
    /// Gibt die Struktur-Nr der Anlage an.
    /// </summary>
    public string? Anlage { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Anlageknotens an.
    /// </summary>
    public string? Anlageknoten { get; init; }

    /// <summary>
    /// Gibt den relativen Positionspfad an.
    /// </summary>
    public required string Pfad { get; init; }

    /// <summary>
    /// Gibt den Typ der Anlage/Equipment/Position an.
    /// </summary>
    public EAnlagenTyp? AnlagenTypId { get; init; }

    /// <summary>
    /// Gibt den Knotentyp an.
    /// </summary>
    public required EAnlagenKnotenTyp AnlageKnotenTypId { get; init; }

    /// <summary>
    /// Gibt den Knotentyp als übersetzten String an.
    /// Datenbankresourcen benutzend, verwendbar für Grid und Suchoption
    /// </summary>
    [NotMapped]
    public string? TypBezeichnung { get; set; }

    /// <summary>
    /// Gibt die eindeutige Nummer für den AnlageKnoten an.
    /// </summary>
    public int? AnlageKnotenNummer { get; init; }
}
