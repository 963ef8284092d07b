/*
 * Carries one row of the list of checklist tasks to be checked, as flat data for serialization. A
 * few read-only members are worked out from other fields instead of being stored. Id returns
 * AufgabeId, and the executed-at date and time are split out of one timestamp. IsVisiert combines
 * two fields. Fields marked NotMapped have no database column and are set elsewhere.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

/// <summary>
/// Dto für die Liste zur Übersicht der ChecklistenAufgaben die kontrolliert werden sollen (Bereich InstandhaltungChecklistenAufgabenKontrollierenHistorieList).
/// </summary>
public class ChecklistenAufgabeKontrollierenHistorieListDto 
  : BaseDto, IIdDto, IDtoWithAufgabeStrategieTypSortNr, IDtoWithFaelligAmNullable,
    IDtoWithCalculatedAufgabenNummer
{
  /// <summary>
  /// Satisfies IIdDto by returning AufgabeId. JsonIgnore keeps the same number from being
  /// serialized a second time under another name.
  /// </summary>
  [JsonIgnore] public int Id => AufgabeId;

  public int AufgabeId { get; set; }
  public int ChecklisteId { get; set; }
  public int AufgabeAusgefuehrtId { get; set; }
  public EJobStatus AufgabeStatusTyp { get; set; }
  /// <summary>
  /// NotMapped means no database column supplies this display text. It stays null until other code
  /// fills it from AufgabeStatusTyp.
  /// </summary>
  [NotMapped] public string? AufgabeStatusTypBezeichnung { get; set; }
  public string? AufgabeBezeichnung { get; set; }
  public string? Anlage { get; set; }
  public int AnlageKnotenId { get; set; }
  public string? AusfuehrenDurch { get; set; }

  public int RootAnlageId { get; set; }
  public string? AnlageKnotenBezeichnung { get; set; }
  public double InternerAufwandGeplant { get; set; }
  public double InternerAufwandEffektiv { get; set; }
  public double MaterialkostenGeplant { get; set; }
  public double MaterialkostenEffektiv { get; set; }
  public double ExterneKostenGeplant { get; set; }
  public double ExterneKostenEffektiv { get; set; }
  [KindUnspecified] public DateTime? FaelligAm { get; set; }
  [KindUnspecified] public DateTime? AusgefuehrtAmDatumZeit { get; set; }
  /// <summary>
  /// Splits AusgefuehrtAmDatumZeit: a value at 14:30 on some day gives that day at midnight here
  /// and 14:30 in AusgefuehrtAmZeit. A null timestamp gives null for both.
  /// </summary>
  [KindUnspecified] [JsonIgnore] public DateTime? AusgefuehrtAm => AusgefuehrtAmDatumZeit?.Date;
  [JsonIgnore] public TimeSpan? AusgefuehrtAmZeit => AusgefuehrtAmDatumZeit?.TimeOfDay;
  public string? AusgefuehrtDurch { get; set; }
  [KindUnspecified] public DateTime? DurchfuehrungErfasstAm { get; set; }
  public string? DurchfuehrungErfasstVon { get; set; }
  [KindUnspecified] public DateTime? VisiertAm { get; set; }
  public string? VisiertDurch { get; set; }
  /// <summary>
  /// Needs both a timestamp and a non-empty name. A VisiertAm value with a null or empty
  /// VisiertDurch still counts as not visiert.
  /// </summary>
  [JsonIgnore] public bool IsVisiert => VisiertAm.HasValue && !string.IsNullOrEmpty(VisiertDurch);
  public string? Bemerkungen { get; set; }
  public EAufgabeStrategieTyp AufgabeStrategieTyp { get; set; }
  [NotMapped] public string? AufgabeStrategieTypBezeichnung { get; set; }
  public int AufgabeStrategieTypSortNr { get; set; }
  public string? Intervall { get; set; }
  public string? AufgabeTypBezeichnung { get; set; }
  public string? CalculatedAufgabenNummer { get; set; }
  public string? CalculatedAksCode { get; set; }
  public string? Ort { get; set; }
  public string? Dienste { get; set; }
  public string? Prozesse { get; set; }
  public string? Aufgabenherkunft { get; set; }
  public bool IsFremdarbeit { get; set; }
  public bool HatDokumente { get; set; }
  public bool HatMesswerte { get; set; }
  public bool HatErsatzteile { get; set; }
  [KindUnspecified] public DateTime? NfcTagGescanntAmDatumZeit { get; set; }
  public bool HatDurchfuehrungReports { get; set; }
  /// <summary>
  /// Has no database column, so it is false unless code outside this class sets it after loading.
  /// </summary>
  [NotMapped] public bool IsVierAugenPrinzip { get; set; }
}
