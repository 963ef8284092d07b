using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Read-only catalogue grid row. Id mirrors ErsatzteilDefinitionId and is not serialized, so JSON
/// carries the id once. ErsatzteilTypBezeichnung is not mapped and stays settable so the
/// translation can be added after loading. The totals are delivered as values and are not computed
/// here.
/// </summary>
public class ErsatzteilListDto : ListBaseDto, IIdDto, IDtoWithIsAktivProperty
{
    /// <inheritdoc />
    [JsonIgnore]
    public int Id => ErsatzteilDefinitionId;

    /// <summary>
    /// Gibt die Eindeutige Nummer der Ersatzteildefifinition an.
    /// </summary>
    public int ErsatzteilDefinitionId { get; init; }

    /// <summary>
    /// Gibt an, ob das Ersatzteil noch in Gebrauch ist.
    /// </summary>
    public bool IsAktiv { get; init; }

    /// <summary>
    /// Zeigt an ob das Ersatzteil Dokumente angehängt sind. 
    /// </summary>
    public bool HatDokumente { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Ersatzteils an.
    /// </summary>
    public string Bezeichnung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt den freiwählbaren Ersatzteil-Typ an, z.B. Konus-Ring.
    /// </summary>
    public string? Typ { get; init; }

    /// <summary>
    /// Gibt an, ob es sich beim Ersatzteil um ein Ersatzteil, ein Wartungsteil oder ein Zubehör handelt.
    /// </summary>
    public EErsatzteilTyp ErsatzteilTypId { get; init; }

    /// <summary>
    /// Gibt die Übersetzung zum übergebenen ErsatzteilTyp zurück.
    /// </summary>
    [NotMapped]
    public string? ErsatzteilTypBezeichnung { get; set;  }

    /// <summary>
    /// Gibt an, ob Ersatzteil -> Seriennummer im Durchueiferungsdokument abfrgt soll.
    /// </summary>
    public bool EinzelteileErfassen { get; init; }

    /// <summary>
    /// Gibt die Bemerkung zum Ersatzteil an.
    /// </summary>
    public string? Bemerkung { get; init; }

    /// <summary>
    /// Gibt den Hinweis zum Ersatzteil an.
    /// </summary>
    public string? Hinweis { get; init; }

    /// <summary>
    /// Gibt den Web-Link einer Hersteller-Website zum Ersatzteil an.
    /// </summary>    
    public string? Link { get; init; }

    /// <summary>
    /// Gibt der Anzeigenamen des Hersteller-Kontakt an.
    /// </summary>
    public string? HerstellerKontaktAnzeigenamen { get; init; }

    /// <summary>
    /// Gibt der Hersteller Artikelnummer des Ersatzteil an.
    /// </summary>
    public string? HerstellerArtikelNr { get; init; }

    /// <summary>
    /// Gibt der Zeichnungsnummer des Ersatzteil an.
    /// </summary>
    public string? ZeichnungsNr { get; init; }

    /// <summary>
    /// Gibt der CE Nummer des Ersatzteil an.
    /// </summary>
    public string? CeNr { get; init; }

    /// <summary>
    /// Gibt den Anzeigenamen des Lieferant-Kontakt an.
    /// </summary>
    public string? LieferantKontaktAnzeigenamen { get; init; }

    /// <summary>
    /// Gibt die Lieferanten Artikelnummer des Ersatzteil an.
    /// </summary>
    public string? LieferantArtikelNr { get; init; }

    /// <summary>
    /// Gibt den Gesamt-Lagerbestand des Ersatzteils an.
    /// </summary>
    public double? LagerbestandTotal { get; init; }

    /// <summary>
    /// Gibt die Einheit des Ersatzteiles aus den Stammdaten an, in der es vorwiegend angegeben wird, zum Beispiel Stück, Satz etc.
    /// </summary>
    public string? Einheit { get; init; }

    /// <summary>
    /// Gibt die Preis des Ersatzteils an.
    /// </summary>
    public double? PreisProEinheit { get; init; }

    /// <summary>
    /// Gibt die Gesamtwert des Ersatzteils an.
    /// </summary>
    public double? LagerwertTotal { get; init; }

    /// <summary>
    /// Gibt die Währung für das Ersatzteil an.
    /// </summary>
    public string? Waehrung { get; init; }

    /// <summary>
    /// Gibt das Datum der Erfassung als Ersatzteil an.
    /// </summary>
    [KindUnspecified]
    public DateTime ErfasstAm { get; init; }

    /// <summary>
    /// Gibt das Datum der letztenÄnderungn als Ersatzteil an.
    /// </summary>
    [KindUnspecified]
    public DateTime? GeaendertAm { get; init; }
}
