using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Read-only row for a task that uses the spare part. Id mirrors AufgabeId. The Bezeichnung
/// properties are not mapped and stay settable so the translated strategy and interval texts can be
/// filled in after loading. IntervallTypId is settable as well, which IDtoWithIntervallTypNullable
/// asks for.
/// </summary>
public class ErsatzteilAufgabeListDto : ListBaseDto, IIdDto, IDtoWithIsAktivProperty, IDtoWithIntervallTypNullable, IDtoWithCalculatedAufgabenNummer
{
    /// <inheritdoc />
    public int Id => AufgabeId;

    /// <summary>
    /// Gibt die eindeutige Nummer des Anlageknotens an, auf dem die Aufgabe ausgeführt werden soll.
    /// </summary>
    public int AnlageKnotenId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der Aufgabe an.
    /// </summary>
    public int AufgabeId { get; init; }

    /// <summary>
    /// Gibt an, ob sich die Aufgabe aktuell im Aktivierungsprozess befindet.
    /// </summary>
    public bool IsAktiv { get; init; }

    /// <summary>
    /// Gibt die Strukturnummer des Equipments an.
    /// </summary>
    public string? AnlageBezeichnung { get; init; }

    /// <inheritdoc />
    public string? CalculatedAufgabenNummer { get; init; }

    /// <inheritdoc />
    public string? CalculatedAksCode { get; init; }

    /// <summary>
    /// Gibt die Strukturnummer des Anlageknotens an.
    /// </summary>
    public string? AnlageKnotenBezeichnung { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der AufgabeStrategieTyp an.
    /// </summary>
    public EAufgabeStrategieTyp AufgabeStrategieTypId { get; init; }

    /// <summary>
    /// Gibt die gesetzte AufgabeStrategieTyp als string an.
    /// </summary>
    [NotMapped]
    public string? AufgabeStrategieTypBezeichnung { get; set; }

    /// <summary>
    /// Gibt die eindeutige Nummer der IntervallTyp an.
    /// </summary>
    public EEntityIntervallTyp? IntervallTypId { get; set; }

    /// <summary>
    /// Gibt die gesetzte Intervall-Typ als string an.
    /// </summary>
    [NotMapped]
    public string? IntervallTypBezeichnung { get; set; }

    /// <summary>
    /// Gibt die Sortiernummer der IntervallTyp an.
    /// </summary>
    public int? IntervallTypSortNr { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung der Aufgabe an.
    /// </summary>
    public string? AufgabeBezeichnung { get; init; }

    /// <summary>
    /// Gibt die Planmenge der Aufgabe an.
    /// </summary>
    public double? MengeGeplant { get; init; }

    /// <summary>
    /// Gibt das Datum der letzten Ausführung der Aufgabe an.
    /// </summary>
    [KindUnspecified]
    public DateTime? LetzteAusfuehrung { get; init; }

    /// <inheritdoc />
    public bool IsUserAllowedToReadAufgabeDefinition { get; init; }
}
