/*
 * Carries one row of the list of checklist tasks that are in planning or execution. It holds the
 * same kind of flat fields as the list of tasks to be checked, and adds Hilfetext. It has no
 * strategy-type or four-eyes fields. Id, AusgefuehrtAm, AusgefuehrtAmZeit and IsVisiert are worked
 * out from other fields, not stored.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

/// <summary>
/// Dto für die Liste zur Übersicht der ChecklistenAufgaben die in Planung oder Durchführung sind (Bereich InstandhaltungChecklistenAufgabenPlanenDurchfuehrenList).
/// </summary>
public class ChecklistenAufgabePlanenDurchfuehrenListDto : BaseDto, IIdDto, IDtoWithFaelligAmNullable,
  IDtoWithCalculatedAufgabenNummer
{
  /// <summary>
  /// Returns AufgabeId to satisfy IIdDto. JsonIgnore keeps it out of the serialized output.
  /// </summary>
  [JsonIgnore] public int Id => AufgabeId;

  public int AufgabeId { get; set; }
  public int ChecklisteId { get; set; }
  public int AufgabeAusgefuehrtId { get; set; }
  public EJobStatus AufgabeStatusTyp { get; set; }
  /// <summary>
  /// NotMapped, so no column supplies this text. It stays null until other code sets it from
  /// AufgabeStatusTyp.
  /// </summary>
  [NotMapped] public string? AufgabeStatusTypBezeichnung { get; set; }
  public string? AufgabeBezeichnung { get; set; }
  public string? Hilfetext { get; set; }
  public string? Anlage { get; set; }
  public int AnlageKnotenId { get; set; }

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
  /// The date part at midnight of AusgefuehrtAmDatumZeit. The next property takes the time of day.
  /// Both are null when the timestamp is null.
  /// </summary>
  [KindUnspecified] [JsonIgnore] public DateTime? AusgefuehrtAm => AusgefuehrtAmDatumZeit?.Date;
  [JsonIgnore] public TimeSpan? AusgefuehrtAmZeit => AusgefuehrtAmDatumZeit?.TimeOfDay;
  public string? AusgefuehrtDurch { get; set; }
  [KindUnspecified] public DateTime? DurchfuehrungErfasstAm { get; set; }
  public string? DurchfuehrungErfasstVon { get; set; }
  public string? Bemerkungen { get; set; }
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
  public string? AusfuehrenDurch { get; set; }
  [KindUnspecified] public DateTime? VisiertAm { get; set; }
  public string? VisiertDurch { get; set; }
  /// <summary>
  /// True only when VisiertAm has a value and VisiertDurch is neither null nor empty.
  /// </summary>
  [JsonIgnore] public bool IsVisiert => VisiertAm.HasValue && !string.IsNullOrEmpty(VisiertDurch);
}
