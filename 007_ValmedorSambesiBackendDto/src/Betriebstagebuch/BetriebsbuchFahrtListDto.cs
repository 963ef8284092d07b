/*
 * Read-only list entry for one Fahrt, filled through init properties, whose timestamp must carry
 * no time-zone kind.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchFahrtListDto : BaseDto, IIdDto
{
    /// <summary>
    /// Exposes BetriebsbuchFahrtId as the IIdDto Id without writing it to JSON a second time.
    /// </summary>
    [JsonIgnore]
    public int Id => BetriebsbuchFahrtId;

    public required int BetriebsbuchFahrtId { get; init; }
    public required bool IsBergfahrt { get; init; }
    public required bool IsZusatzeintrag { get; init; }
    public required EFahrtenTyp FahrtenTyp { get; init; }
    public required string FahrtenTypBezeichnung { get; init; }

    /// <summary>
    /// Checked by KindUnspecified, so a Utc or Local value fails validation. Unlike the other
    /// members, it stays settable after creation.
    /// </summary>
    [KindUnspecified]
    public DateTime? Zeitstempel { get; set; }

    /// <summary>
    /// Time-of-day part only: a Zeitstempel of 14:30 on any date gives 14:30:00, and null stays
    /// null. Not serialized.
    /// </summary>
    [JsonIgnore] public TimeSpan? Zeit => Zeitstempel?.TimeOfDay;

    public int? AnzahlPersonen { get; init; }
    public string? DiensthabendePerson { get; init; }
    public double? TransportierteLast { get; init; }
    public int? MaterialId { get; init; }
    public string? MaterialBezeichnung { get; init; }
    public int? AuftraggeberId { get; init; }
    public string? AuftraggeberBezeichnung { get; init; }
    public string? Bemerkungen { get; init; }
    public string? ErfasstDurch { get; init; }
    public int? CustomZahl1 { get; init; }
    public int? CustomZahl2 { get; init; }
    public int? CustomZahl3 { get; init; }
    public int? CustomZahl4 { get; init; }
    public int? CustomZahl5 { get; init; }
    public int? CustomZahl6 { get; init; }
    public int? CustomZahl7 { get; init; }
    public int? CustomZahl8 { get; init; }
    public int? CustomZahl9 { get; init; }
    public int? CustomZahl10 { get; init; }
}
