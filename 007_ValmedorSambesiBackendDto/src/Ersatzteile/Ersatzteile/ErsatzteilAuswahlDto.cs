using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Flat selection row that joins the catalogue entry, its supplier data and the fields of one
/// serial-numbered part. The Einzelteil fields are nullable because a row may stand for a part that
/// has no serial-numbered item. The non-null string fields default to an empty string, so consumers
/// never meet null there. ErsatzteilTypBezeichnung is the only settable member, so the translation
/// of ErsatzteilTyp can be added after loading.
/// </summary>
[SharedDto]
public class ErsatzteilAuswahlDto : ListBaseDto, IDtoWithIsAktivProperty
{
    /// <summary>
    /// Gibt die Eindeutige Nummer der Ersatzteildefifinition an.
    /// </summary>
    public int ErsatzteilDefinitionId { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer des Herstellerkontakts an.
    /// </summary>
    public int? HerstellerId { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Herstellerkontakts an.
    /// </summary>
    public string? HerstellerBezeichnung { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Ersatzteils an.
    /// </summary>
    public string Bezeichnung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt an, ob es sich beim Ersatzteil um ein Ersatzteil, ein Wartungsteil oder ein Zubehör handelt.
    /// </summary>
    public EErsatzteilTyp ErsatzteilTyp { get; init; }

    /// <summary>
    /// Gibt die Einheit des Ersatzteiles aus den Stammdaten an, in der es vorwiegend angegeben wird, zum Beispiel Stück, Satz etc.
    /// </summary>
    public string Einheit { get; init; } = string.Empty;

    /// <summary>
    /// Gibt den freiwählbaren Ersatzteil-Typ an, z.B. Konus-Ring.
    /// </summary>
    public string Typ { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Übersetzung zum übergebenen ErsatzteilTyp zurück.
    /// </summary>
    [NotMapped]
    public string ErsatzteilTypBezeichnung { get; set;  } = string.Empty;

    /// <summary>
    /// Gibt die Bemerkung zum Ersatzteil an.
    /// </summary>
    public string Bemerkung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt den Hinweis zum Ersatzteil an.
    /// </summary>
    public string? Hinweis { get; init; }

    /// <summary>
    /// Gibt die Preis des Ersatzteils an.
    /// </summary>
    public double? Preis { get; init; }

    /// <summary>
    /// Gibt an, ob das Ersatzteil noch in Gebrauch ist.
    /// </summary>
    public bool IsAktiv { get; init; }

    /// <summary>
    /// Gibt die Katalognummer des Kunden an.
    /// </summary>
    public string KatalogNr { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die eindeutige Nummer des Lieferantenkontakt an.
    /// </summary>
    public int? LieferantId { get; init; }

    /// <summary>
    /// Gibt die Bezeichnung des Lieferantenkontakts an.
    /// </summary>
    public string? LieferantBezeichnung { get; init; }

    /// <summary>
    /// Gibt an, ob der Ersatzteiltyp ein Einzelteil ist, oder nicht
    /// </summary>
    public bool IsEinzelteil { get; init; }

    /// <summary>
    /// Gibt die eindeutige Ersatzteilnummer an.
    /// </summary>
    public int ErsatzteilId { get; init; }

    /// <summary>
    /// Gibt den Gesamt-Lagerbestand des Ersatzteils an.
    /// </summary>
    public double LagerbestandTotal { get; init; }

    /// <summary>
    /// Gibt der Hersteller Artikelnummer des Ersatzteil an.
    /// </summary>
    public string? HerstellerArtikelNr { get; init; }

    /// <summary>
    /// Gibt die Zeichnungsnummer des Ersatzteil an
    /// </summary>
    public string? ZeichnungsNr { get; init; }

    /// <summary>
    /// Gibt die CE Nummer des Ersatzteil an.
    /// </summary>
    public string CeNr { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Währung für das Ersatzteil an.
    /// </summary>
    public string Waehrung { get; init; } = string.Empty;

    /// <summary>
    /// Gibt die Lieferfrist für das Ersatzteil an.
    /// </summary>
    public int? Lieferfrist { get; init; }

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
    /// Gibt die Verwendete AnlagekonotenId des Einzelteils an
    /// </summary>
    public int? EinzelteilVerwendetInAnlageKnotenId { get; init; }

    /// <summary>
    /// Gibt das Datum der letzten Aktualisierung des Ersatzteillagers an.
    /// </summary>
    [KindUnspecified]
    public DateTime? EinzelteilLagerdatum { get; init; }

    /// <summary>
    /// Gibt die eindeutige Nummer des Ersatzteil-Lager an.
    /// </summary>
    public int? EinzelteilLagerId { get; init; }

    /// <summary>
    /// Gibt  die Lager Bezeichnung des Ersatzteil-Lager an.
    /// </summary>
    public string? EinzelteilLagerBezeichnung { get; init; }

    /// <summary>
    /// Gibt den Kontakt des Ersatzteil-Lager an.
    /// </summary>
    public string? EinzelteilLagerKontakt { get; init; }

    /// <summary>
    /// Gibt an, wo das Einzelteil gelagert wird
    /// </summary>
    public string? EinzelteilAblageort { get; init; }

    /// <summary>
    /// Ruft die Rationalisierungsnummer des Einzelteils ab oder legt sie fest.
    /// </summary>
    public string? EinzelteilInventarNr { get; init; }

    /// <summary>
    /// Gibt den Code des Ersatzteil-Lager an.
    /// </summary>
    public string? EinzelteilCode { get; init; }
}
