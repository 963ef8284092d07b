/*
 * Read-only row model for listing operating-log entries, filled once through init accessors. On
 * top of the stored values it derives an Id for IIdDto, the time-of-day parts of the start and end
 * stamps, a visa flag, and ten positional accessors over the Messwerte list. The derived time and
 * measurement accessors are JsonIgnore, so only the underlying values travel in JSON.
 */
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchEintragListDto : BaseDto, IIdDto
{
    public int BetriebsbuchId { get; init; }
    /// <summary>
    /// Id mirrors BetriebsbuchId so the row satisfies IIdDto without storing a second key.
    /// </summary>
    public int Id => BetriebsbuchId;
    public bool HatDokumente { get; init; }

    [KindUnspecified]
    public DateTime Eintragsdatum { get; init; }

    [KindUnspecified]
    public DateTime Betriebsaufnahme { get; init; }

    /// <summary>
    /// Only the time part of the DateTime is kept. For example, 2024-05-03 07:30 gives 07:30:00.
    /// </summary>
    [JsonIgnore]
    public TimeSpan BetriebsaufnahmeZeit => Betriebsaufnahme.TimeOfDay;

    [KindUnspecified]
    public DateTime Betriebsende { get; init; }

    [JsonIgnore]
    public TimeSpan BetriebsendeZeit => Betriebsende.TimeOfDay;

    public string? Bemerkungen { get; init; }
    public EWetterTyp? WetterVormittagId { get; init; }
    public string? WetterVormittagBezeichnung { get; init; }
    public EWetterTyp? WetterNachmittagId { get; init; }
    public string? WetterNachmittagBezeichnung { get; init; }
    public double? TemperaturVormittag { get; init; }
    public double? TemperaturNachmittag { get; init; }
    public string? WetterBemerkung { get; init; }
    public string? DiensthabendePerson { get; init; }
    public string? Tagesverantwortung { get; init; }
    public int? AnzahlFahrten { get; init; }
    public int? AnzahlPersonenHinauf { get; init; }
    public int? AnzahlPersonenHinab { get; init; }
    /// <summary>
    /// TotalPersonen is set from outside through init and is not computed from the two directional
    /// counts in this class.
    /// </summary>
    public int TotalPersonen { get; init; }
    public double? Last { get; init; }
    public string? ErfasstDurch { get; init; }

    [KindUnspecified]
    public DateTime? ErfasstAm { get; init; }

    public string? VisiertDurch { get; init; }

    [KindUnspecified]
    public DateTime? VisiertAm { get; init; }

    public bool KeinBetrieb { get; init; }
    /// <summary>
    /// Both a date and a non-empty name are required. A VisiertAm value with an empty VisiertDurch
    /// still yields false. Because this property lacks JsonIgnore, it is serialized as well.
    /// </summary>
    public bool IsVisiert => VisiertAm.HasValue && !string.IsNullOrEmpty(VisiertDurch);

    /// <summary>
    /// Measurements are stored by position. Slot n of the list maps to Messwert(n+1) below, and
    /// entries may themselves be null.
    /// </summary>
    public List<double?> Messwerte { get; init; } = [];

    [KindUnspecified]
    public DateTime LastModified { get; set; }

    /// <summary>
    /// Each MesswertN reads index N-1 through GetMesswert, so a list of three values leaves
    /// Messwert4 to Messwert10 as null.
    /// </summary>
    [JsonIgnore]
    public double? Messwert1 => GetMesswert(0);

    [JsonIgnore]
    public double? Messwert2 => GetMesswert(1);

    [JsonIgnore]
    public double? Messwert3 => GetMesswert(2);

    [JsonIgnore]
    public double? Messwert4 => GetMesswert(3);

    [JsonIgnore]
    public double? Messwert5 => GetMesswert(4);

    [JsonIgnore]
    public double? Messwert6 => GetMesswert(5);

    [JsonIgnore]
    public double? Messwert7 => GetMesswert(6);

    [JsonIgnore]
    public double? Messwert8 => GetMesswert(7);

    [JsonIgnore]
    public double? Messwert9 => GetMesswert(8);

    [JsonIgnore]
    public double? Messwert10 => GetMesswert(9);

    public string? CustomText1 { get; init; }
    public string? CustomText2 { get; init; }
    public string? CustomText3 { get; init; }
    public string? CustomText4 { get; init; }
    public string? CustomText5 { get; init; }
    public string? CustomText6 { get; init; }
    public string? CustomText7 { get; init; }
    public string? CustomText8 { get; init; }
    public string? CustomText9 { get; init; }
    public string? CustomText10 { get; init; }

    /// <summary>
    /// An index past the end of the list yields null instead of throwing. For example, Count 2 with
    /// i = 5 gives null.
    /// </summary>
    private double? GetMesswert(int i) =>
        Messwerte.Count > i ? Messwerte[i] : null;
}
