using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Read-only history row for one execution of a task that used the spare part. Id mirrors
/// AufgabeAusgefuehrtId, so the same task can appear once per execution. The Bezeichnung properties
/// are settable so translations can be filled in after loading. AusgefuehrtAmDatumZeit and
/// AusgefuehrtAmZeit are derived from AusgefuehrtAm and are not serialized. Example: 2024-03-05
/// 14:30 gives the time 14:30:00.
/// </summary>
public class ErsatzteilHistorieListDto : ListBaseDto, IIdDto
{
    /// <inheritdoc />
    public int Id => AufgabeAusgefuehrtId;

    /// <summary>
    /// Gibt die eindeutige Nummer des Anlageknotens an, auf dem die Aufgabe ausgeführt werden soll.
    /// </summary>
    public int AnlageKnotenId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der Aufgabe an.
    /// </summary>
    public int AufgabeId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der ausgeführten Aufgabe an.
    /// </summary>
    public int AufgabeAusgefuehrtId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer des Aufgabestatus-Typ an.
    /// </summary>
    public EJobStatus AufgabeStatusTypId { get; init; }


    /// <summary>
    /// Gibt den gesetzten Status-Typ als string an.
    /// </summary>
    [NotMapped]
    public string? AufgabeStatusTypBezeichnung { get; set; }

    /// <summary>
    /// Gibt das Visier-Datum der Aufgabeausführung an.
    /// </summary>
    [KindUnspecified]
    public DateTime? VisiertAm { get; init; }

    /// <summary>
    /// Gibt an, von wem der die Aufgabeausführung visiert wurde.
    /// </summary>
    public string? VisiertDurch { get; init; }

    /// <summary>
    /// Gibt an, ob die Historie visiert wurde.
    /// </summary>
    public bool IsVisiert { get; init; }

    /// <summary>
    /// Gibt die Strukturnummer des Equipments an.
    /// </summary>
    public string? AnlageBezeichnung { get; init; }

    /// <inheritdoc />
    public string? CalculatedAufgabenNummer { get; init; }

    /// <summary>
    /// Gibt die Strukturnummer des Anlageknotens an.
    /// </summary>
    public string? AnlageKnotenBezeichnung { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer der AufgabeStrategieTyp an.
    /// </summary>
    public EAufgabeStrategieTyp AufgabeStrategieTypId { get; init; }

    /// <summary>
    /// Gibt die gesetzte Strategie-Typ als string an.
    /// </summary>
    [NotMapped]
    public string? AufgabeStrategieTypBezeichnung { get; set; }

    /// <summary>
    /// Gibt die gesetzte Intervall-Typ als string an.
    /// </summary>
    public string? IntervallTypBezeichnung {  get; set; }

    /// <inheritdoc />
    public string? CalculatedAksCode { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung der Aufgabe an.
    /// </summary>
    public string? AufgabeBezeichnung { get; init; }

    /// <summary>
    /// Gibt die Planmenge der Aufgabe im Historie an.
    /// </summary>
    public double? MengeGeplant { get; init; }

    /// <summary>
    /// Gibt die effektive Menge der Aufgabe im Historie an.
    /// </summary>
    public double? MengeEffektiv { get; init; }

    /// <summary>
    /// Gibt die Einheit des Ersatzteiles aus den Stammdaten an, in der es vorwiegend angegeben wird, zum Beispiel Stück, Satz etc.
    /// </summary>
    public string? Einheit { get; init; }

    /// <summary>
    /// Gibt die Preis des Ersatzteils an.
    /// </summary>
    public double? PreisProEinheit { get; init; }

    /// <summary>
    /// Gibt die Gesamtpreis des Ersatzteils an.
    /// </summary>
    public double? WertTotal { get; init; }

    /// <summary>
    /// Gibt die Währung für das Ersatzteil an.
    /// </summary>
    public string? Waehrung { get; init; }

    /// <summary>
    /// Gibt das Datum der Ausführung mit Zeit der Aufgabe an.
    /// </summary>
    [KindUnspecified]
    public DateTime AusgefuehrtAm { get; init; }

    /// <inheritdoc />
    [KindUnspecified]
    [JsonIgnore]
    public DateTime AusgefuehrtAmDatumZeit => AusgefuehrtAm;

    /// <inheritdoc />
    [JsonIgnore]
    public TimeSpan AusgefuehrtAmZeit => AusgefuehrtAm.TimeOfDay;

    /// <summary>
    /// Gibt die Bemerkung der Ausführung der Aufgabe an.
    /// </summary>
    public string? Bemerkungen { get; init; }

    /// <summary>
    /// Gibt an, von wem die Aufgabe ausgeführt wurde.
    /// </summary>
    public string AusgefuehrtDurch { get; init; } = string.Empty;
}
