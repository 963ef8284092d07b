/*
 * Editable model of a single trip: the trip type, passenger count, transported load, departure
 * time, direction flag, optional material and client references, and ten numeric custom fields.
 * Each property is backed by a private field. Properties with Range or ValidEnum attributes are
 * set through SetPropertyAndValidate, and the rest use SetProperty. The integer defaults are 0,
 * which lies inside every range below, so a fresh instance passes the numeric checks until values
 * change.
 */
using Valmedor.SambesiBackend.Domain.Enums.Betriebsbuch;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchFahrtDto : AddEditBaseDto
{
    /// <summary>
    /// This flag, along with the person, note, time and direction fields, carries no validation
    /// attribute.
    /// </summary>
    private bool _isZusatzeintrag = default;
    private string _diensthabendePerson = string.Empty;
    /// <summary>
    /// Fahrtentyp starts at the enum's default value, and whether ValidEnum accepts that value
    /// depends on the enum definition.
    /// </summary>
    private EFahrtenTyp _fahrtentyp = default;
    private int _anzahlPersonen = 0;
    private string _bemerkung = string.Empty;
    /// <summary>
    /// The material and client references are nullable and unvalidated here. Null means nothing is
    /// selected.
    /// </summary>
    private int? _materialId = default;
    private int? _auftraggeberId = default;
    private int _transportierteLast = default;
    private TimeOnly _abfahrtszeit = default;
    private bool _isBergfahrt = default;
    /// <summary>
    /// The ten numeric custom fields are non-nullable, so an empty slot reads as 0 rather than
    /// null.
    /// </summary>
    private int _customZahl1 = default;
    private int _customZahl2 = default;
    private int _customZahl3 = default;
    private int _customZahl4 = default;
    private int _customZahl5 = default;
    private int _customZahl6 = default;
    private int _customZahl7 = default;
    private int _customZahl8 = default;
    private int _customZahl9 = default;
    private int _customZahl10 = default;

    public bool IsZusatzeintrag
    {
        get => _isZusatzeintrag;
        set => SetProperty(ref _isZusatzeintrag, value);
    }

    public string DiensthabendePerson
    {
        get => _diensthabendePerson;
        set => SetProperty(ref _diensthabendePerson, value);
    }

    [ValidEnum(nameof(LokalisierungDto.FeldXUngueltig))]
    public EFahrtenTyp Fahrtentyp
    {
        get => _fahrtentyp;
        set => SetPropertyAndValidate(ref _fahrtentyp, value);
    }

    /// <summary>
    /// Passenger count must lie between 0 and 9999 inclusive. For example, 10000 or -1 fail.
    /// </summary>
    [Range(
        0,
        9999,
        ErrorMessageResourceName = nameof(LokalisierungDto.AnzahlPersonenValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int AnzahlPersonen
    {
        get => _anzahlPersonen;
        set => SetPropertyAndValidate(ref _anzahlPersonen, value);
    }

    /// <summary>
    /// The setter uses SetProperty, so assigning an id triggers no validation in this class.
    /// </summary>
    public int? MaterialId
    {
        get => _materialId;
        set => SetProperty(ref _materialId, value);
    }

    public int? AuftraggeberId
    {
        get => _auftraggeberId;
        set => SetProperty(ref _auftraggeberId, value);
    }

    /// <summary>
    /// Transported load is a whole number from 0 to 99999, which is a separate and smaller range
    /// than the double Last on the log entry.
    /// </summary>
    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.TransportierteLastValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int TransportierteLast
    {
        get => _transportierteLast;
        set => SetPropertyAndValidate(ref _transportierteLast, value);
    }

    /// <summary>
    /// Unlike the operating times on the log entry, the departure time is stored through
    /// SetProperty and is not validated.
    /// </summary>
    public TimeOnly Abfahrtszeit
    {
        get => _abfahrtszeit;
        set => SetProperty(ref _abfahrtszeit, value);
    }

    public bool IsBergfahrt
    {
        get => _isBergfahrt;
        set => SetProperty(ref _isBergfahrt, value);
    }

    public string Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }

    /// <summary>
    /// Every CustomZahl shares the bounds 0 to 99999 and the error resource
    /// CustomZahlValueNotInRange, so 100000 fails on any of the ten fields.
    /// </summary>
    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl1
    {
        get => _customZahl1;
        set => SetPropertyAndValidate(ref _customZahl1, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl2
    {
        get => _customZahl2;
        set => SetPropertyAndValidate(ref _customZahl2, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl3
    {
        get => _customZahl3;
        set => SetPropertyAndValidate(ref _customZahl3, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl4
    {
        get => _customZahl4;
        set => SetPropertyAndValidate(ref _customZahl4, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl5
    {
        get => _customZahl5;
        set => SetPropertyAndValidate(ref _customZahl5, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl6
    {
        get => _customZahl6;
        set => SetPropertyAndValidate(ref _customZahl6, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl7
    {
        get => _customZahl7;
        set => SetPropertyAndValidate(ref _customZahl7, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl8
    {
        get => _customZahl8;
        set => SetPropertyAndValidate(ref _customZahl8, value);
    }

    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl9
    {
        get => _customZahl9;
        set => SetPropertyAndValidate(ref _customZahl9, value);
    }

    /// <summary>
    /// This is the last of the ten identical custom-number slots. Adding another slot means
    /// repeating the field, the attribute and the validated setter.
    /// </summary>
    [Range(
        0,
        99999,
        ErrorMessageResourceName = nameof(LokalisierungDto.CustomZahlValueNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto)
    )]
    public int CustomZahl10
    {
        get => _customZahl10;
        set => SetPropertyAndValidate(ref _customZahl10, value);
    }
}
