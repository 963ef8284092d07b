/*
 * Read-only list row for a spare part held in a storage location. It combines part data (type,
 * serial number, manufacturer, supplier) with stock data (quantity, unit price, stock value,
 * currency, place, date). Every value is set once through init except ErsatzteilTypBezeichnung.
 * That property is [NotMapped] and keeps a public setter, so the readable type name can be filled
 * in after the row is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;

public class LagerErsatzteilListDto : ListBaseDto, IIdDto, IDtoWithIsAktivProperty
{
    public string Bezeichnung { get; init; } = string.Empty;
    /// <summary>
    /// Id exists for IIdDto and just returns ErsatzteilId. [JsonIgnore] keeps it out of JSON, so
    /// the part id is written only as ErsatzteilId.
    /// </summary>
    [JsonIgnore]
    public int    Id              => ErsatzteilId;    
    public int    ErsatzteilId    { get; init; }      // unterscheidet sich von Id bei den Datenquellen DataLagerErsatzteilListSLSDinDataLagerGridUserSettingByUser/DataLagerErsatzteilListSLSDinDataLagerGridUserSettingShared
    public int    ErsatzteilDefinitionId  { get; init; }
    public bool   IsAktiv           { get; init; }
    public string Typ               { get; init; }          // Bezeichnung
    public EErsatzteilTyp ErsatzteilTypId     { get; init; }

    // Zwingend, damit in Enum DataManager die Bezeichnung gefunden wird
    // quasi für die Übersetzung (ähnlich wie False/true <-> Nein/Ja) notwendig
    [NotMapped]
    public string ErsatzteilTypBezeichnung { get; set; }

    public string Hinweis           { get; init; }
    public string Bemerkung         { get; init; }
    public string Seriennummer      { get; init; }
    /// <summary>
    /// Lagerbestand, PreisProEinheit and Lagerwert are each nullable and independent here. The
    /// class computes nothing, so Lagerwert is not derived from the other two.
    /// </summary>
    public double? Lagerbestand     { get; init; }
    public string Einheit           { get; init; }
    public double? PreisProEinheit  { get; init; }
    public double? Lagerwert        { get; init; }
    public string Waehrung          { get; init; }
    public string Lagerort          { get; init; }
    public string InventarNr        { get; init; }
    public string LagerBemerkung    { get; init; }
    [KindUnspecified]
    public DateTime? Lagerdatum        { get; init; }
    public string HerstellerKontaktAnzeigenamen  { get; init; }
    public string LieferantKontaktAnzeigenamen    { get; init; }
}
