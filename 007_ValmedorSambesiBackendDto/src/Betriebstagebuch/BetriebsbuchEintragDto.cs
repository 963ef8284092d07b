/*
 * Carries the editable fields of one operating-log entry: the installation reference, the date and
 * operating hours, weather and temperature for morning and afternoon, trip, load and passenger
 * counts, ten free-text slots, and a list of attached measurement DTOs. Each public property is
 * backed by a private field. Setters of properties with validation attributes go through
 * SetPropertyAndValidate, and plain text and flag fields use SetProperty. The Range and ValidEnum
 * attributes hold the rules, and their error texts are looked up by resource name in
 * LokalisierungDto.
 */
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchEintragDto : AddEditBaseDto
{
    /// <summary>
    /// These inclusive bounds are shared by both temperature properties, so -999.9 and 999.9 pass
    /// while 1000.0 or -1000.0 fail.
    /// </summary>
    private const double TemperaturMin = -999.9;
    private const double TemperaturMax = 999.9;

    private int _anlageId = default;
    /// <summary>
    /// The date starts at DefaultValues.MinDateTime rather than default(DateTime), so a fresh
    /// instance carries that value until a real date is set.
    /// </summary>
    private DateTime _eintragsdatum = DefaultValues.MinDateTime;
    private TimeOnly _betriebsaufnahme = default;
    private TimeOnly _betriebsende = default;
    private string _bemerkungen = string.Empty;
    /// <summary>
    /// The weather, temperature and count fields start as null, meaning not entered. RangeAttribute
    /// treats null as valid, so unset values do not raise range errors.
    /// </summary>
    private EWetterTyp? _wetterVormittagId = default;
    private EWetterTyp? _wetterNachmittagId = default;
    private double? _temperaturVormittag = default;
    private double? _temperaturNachmittag = default;
    private string _wetterBemerkung = string.Empty;
    private string _diensthabendePerson = string.Empty;
    /// <summary>
    /// Setting this flag changes no other field in this class, so counts and times stay as they
    /// were.
    /// </summary>
    private bool _keinBetrieb = default;
    private int? _anzahlFahrten = default;
    private double? _last = default;
    private int? _anzahlPersonenHinauf = default;
    private int? _anzahlPersonenHinab = default;
    /// <summary>
    /// The ten optional free-text slots start as null and carry no validation attributes.
    /// </summary>
    private string? _customText1 = default;
    private string? _customText2 = default;
    private string? _customText3 = default;
    private string? _customText4 = default;
    private string? _customText5 = default;
    private string? _customText6 = default;
    private string? _customText7 = default;
    private string? _customText8 = default;
    private string? _customText9 = default;
    private string? _customText10 = default;

    /// <summary>
    /// The lower bound of 1 means the default value 0 fails, so a newly created DTO is invalid
    /// until an AnlageId is assigned.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.AnlageKnotenIdGroesserAls0), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int AnlageId
    {
        get => _anlageId;
        set => SetPropertyAndValidate(ref _anlageId, value);
    }

    /// <summary>
    /// The bounds are parsed in the invariant culture as midnight values, so the allowed range runs
    /// from 1921-01-01 00:00 to 9999-12-31 00:00 inclusive.
    /// </summary>
    [KindUnspecified]
    [Range(
        typeof(DateTime),
        "1921-01-01",
        "9999-12-31",
        ParseLimitsInInvariantCulture = true,
        ErrorMessageResourceName = nameof(LokalisierungDto.EintragsdatumUngueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public DateTime Eintragsdatum
    {
        get => _eintragsdatum;
        set => SetPropertyAndValidate(ref _eintragsdatum, value);
    }

    /// <summary>
    /// Both times are set through SetPropertyAndValidate without an attribute of their own. Nothing
    /// in this class checks that Betriebsende comes after Betriebsaufnahme.
    /// </summary>
    public TimeOnly Betriebsaufnahme
    {
        get => _betriebsaufnahme;
        set => SetPropertyAndValidate(ref _betriebsaufnahme, value);
    }

    public TimeOnly Betriebsende
    {
        get => _betriebsende;
        set => SetPropertyAndValidate(ref _betriebsende, value);
    }

    /// <summary>
    /// Free text is stored through SetProperty and has no length or required rule.
    /// </summary>
    public string Bemerkungen
    {
        get => _bemerkungen;
        set => SetProperty(ref _bemerkungen, value);
    }

    /// <summary>
    /// The same FeldXUngueltig resource name serves both weather fields, so a message can only
    /// distinguish them through the property name.
    /// </summary>
    [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig))]
    public EWetterTyp? WetterVormittagId
    {
        get => _wetterVormittagId;
        set => SetPropertyAndValidate(ref _wetterVormittagId, value);
    }

    [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig))]
    public EWetterTyp? WetterNachmittagId
    {
        get => _wetterNachmittagId;
        set => SetPropertyAndValidate(ref _wetterNachmittagId, value);
    }

    [Range(
        TemperaturMin,
        TemperaturMax,
        ErrorMessageResourceName = nameof(LokalisierungDto.TemperaturBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public double? TemperaturVormittag
    {
        get => _temperaturVormittag;
        set => SetPropertyAndValidate(ref _temperaturVormittag, value);
    }

    [Range(
        TemperaturMin,
        TemperaturMax,
        ErrorMessageResourceName = nameof(LokalisierungDto.TemperaturBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public double? TemperaturNachmittag
    {
        get => _temperaturNachmittag;
        set => SetPropertyAndValidate(ref _temperaturNachmittag, value);
    }

    public string WetterBemerkung
    {
        get => _wetterBemerkung;
        set => SetProperty(ref _wetterBemerkung, value);
    }

    public string DiensthabendePerson
    {
        get => _diensthabendePerson;
        set => SetProperty(ref _diensthabendePerson, value);
    }

    public bool KeinBetrieb
    {
        get => _keinBetrieb;
        set => SetProperty(ref _keinBetrieb, value);
    }

    /// <summary>
    /// The range 0 to 999999999 allows at most nine digits and rejects negatives. The two passenger
    /// counts below use the same bounds.
    /// </summary>
    [Range(
        0,
        999999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlFahrtenBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int? AnzahlFahrten
    {
        get => _anzahlFahrten;
        set => SetPropertyAndValidate(ref _anzahlFahrten, value);
    }

    /// <summary>
    /// The load uses double bounds, so a value such as 9999999999.99 passes and 10000000000 fails.
    /// </summary>
    [Range(
        0d,
        9999999999.99,
        ErrorMessageResourceName = nameof(LokalisierungDto.LastBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public double? Last
    {
        get => _last;
        set => SetPropertyAndValidate(ref _last, value);
    }

    [Range(
        0,
        999999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenHinaufBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int? AnzahlPersonenHinauf
    {
        get => _anzahlPersonenHinauf;
        set => SetPropertyAndValidate(ref _anzahlPersonenHinauf, value);
    }

    [Range(
        0,
        999999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenHinabBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int? AnzahlPersonenHinab
    {
        get => _anzahlPersonenHinab;
        set => SetPropertyAndValidate(ref _anzahlPersonenHinab, value);
    }

    public string? CustomText1
    {
        get => _customText1;
        set => SetProperty(ref _customText1, value);
    }

    public string? CustomText2
    {
        get => _customText2;
        set => SetProperty(ref _customText2, value);
    }

    public string? CustomText3
    {
        get => _customText3;
        set => SetProperty(ref _customText3, value);
    }

    public string? CustomText4
    {
        get => _customText4;
        set => SetProperty(ref _customText4, value);
    }

    public string? CustomText5
    {
        get => _customText5;
        set => SetProperty(ref _customText5, value);
    }

    public string? CustomText6
    {
        get => _customText6;
        set => SetProperty(ref _customText6, value);
    }

    public string? CustomText7
    {
        get => _customText7;
        set => SetProperty(ref _customText7, value);
    }

    public string? CustomText8
    {
        get => _customText8;
        set => SetProperty(ref _customText8, value);
    }

    public string? CustomText9
    {
        get => _customText9;
        set => SetProperty(ref _customText9, value);
    }

    public string? CustomText10
    {
        get => _customText10;
        set => SetProperty(ref _customText10, value);
    }

    /// <summary>
    /// This is a plain auto-property that bypasses SetProperty, so assigning it raises no change
    /// notification or validation.
    /// </summary>
    [KindUnspecified]
    public DateTime LastModified { get; set; }

    /// <summary>
    /// The list starts empty rather than null, so callers can add measurements without a null
    /// check. Being init-only, the list reference cannot be swapped after construction, but its
    /// contents can still change.
    /// </summary>
    public IList<MesswertBetriebsbuchDto> Messwerte { get; init; } = [];
}
