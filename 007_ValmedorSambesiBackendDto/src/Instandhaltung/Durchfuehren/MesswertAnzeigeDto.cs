/*
 * Read-only display row for one measured value on a plant node: name, unit, node labels, last
 * reading with date and remark, order, and decimal places. The limit and target values
 * (GrenzwertMin, GrenzwertMax, their warning levels, and Sollwert) keep public setters, while
 * everything else is init-only. Those values can therefore be changed after the row is built.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

[SharedDto]

public class MesswertAnzeigeDto : BaseDto, IIdDto, IDtoWithCalculatedKnotenNummer, IDtoWithIsAktivProperty
{
    public string   AnlageKnotenBezeichnung { get; init; }
    public int      AnlageKnotenId          { get; init; }
    public string   Bezeichnung             { get; init; }
    public string   Einheit                 { get; init; }
    public string   CalculatedKnotenNummer  { get; init; }
    public string   CalculatedAksCode       { get; init; }
    public double?  LetzterMesswert         { get; init; }

    /// <summary>
    /// DateOnly
    /// </summary>
    [KindUnspecified]
    public DateTime? LetztesMessdatum      { get; init; }
    public string?  LetzteBemerkung         { get; init; }
    public int      MesswertId              { get; init; }
    public int      Reihenfolge             { get; init; }
    public EAnzahlNachkommastellenTyp AnzahlNachkommastellen    { get; init; }
    public double?  GrenzwertMin            { get; set; }
    public double?  GrenzwertMinWarning     { get; set; }
    public double?  Sollwert                { get; set; }
    public double?  GrenzwertMax            { get; set; }
    public double?  GrenzwertMaxWarning     { get; set; }

    /// <summary>
    /// Id returns MesswertId for IIdDto and is left out of JSON, so the id is sent only as
    /// MesswertId.
    /// </summary>
    [JsonIgnore]
    public int    Id                        => MesswertId;
    public string AnlageKnotenNummerBezeichnung { get; init; }
    public bool   IsAktiv                       { get; init; }
}
