/*
 * Holds an editable event form: location node, outage window, group, status and type, contact
 * details and free-text fields. Each property is backed by a private field. Properties carrying
 * validation attributes are written through SetPropertyAndValidate, and the rest through
 * SetProperty. An optional nested accident-data object is watched, and any change inside it is
 * reported as a change of this DTO. ValidateAll re-runs the checks on every annotated property, so
 * the whole form can be checked even if some setters never ran.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Auswertungssichten.Anlagendokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Shared.Util;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EreignisDto : AddEditWithMutationsBemerkungDto
{
    private int _anlageKnotenId;

    /// <summary>
    /// The lower bound of 1 rejects 0, the int default, so a new event fails validation until a
    /// node id is assigned.
    /// </summary>
    [Range(1, int.MaxValue,
    ErrorMessageResourceName = nameof(LokalisierungDto.AnlageKnotenIdGroesserAls0),
    ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int AnlageKnotenId
    {
        get => _anlageKnotenId;
        set => SetPropertyAndValidate(ref _anlageKnotenId, value);
    }

    private bool _isBetriebsunterbruch;

    public bool IsBetriebsunterbruch
    {
        get => _isBetriebsunterbruch;
        set => SetProperty(ref _isBetriebsunterbruch, value);
    }
  
    private DateTime _betriebsunterbruchVon = DefaultValues.MinDateTime;

    /// <summary>
    /// The bounds are strings parsed in invariant culture, so they read the same on any server
    /// locale. Von and Bis are each checked only against these bounds, not against each other.
    /// </summary>
    [Range(typeof(DateTime), "1921-01-01", "9999-12-31",
       ParseLimitsInInvariantCulture = true,
       ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsunterbruchVonBereich),
       ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUnspecified]
    public DateTime BetriebsunterbruchVon
    {
        get => _betriebsunterbruchVon;
        set => SetPropertyAndValidate(ref _betriebsunterbruchVon, value);
    }

    private DateTime _betriebsunterbruchBis = DefaultValues.MinDateTime;

    [Range(typeof(DateTime), "1921-01-01", "9999-12-31",
       ParseLimitsInInvariantCulture = true,
       ErrorMessageResourceName = nameof(LokalisierungDto.BetriebsunterbruchBisBereich),
       ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUnspecified]
    public DateTime BetriebsunterbruchBis
    {
        get => _betriebsunterbruchBis;
        set => SetPropertyAndValidate(ref _betriebsunterbruchBis, value);
    }

    private int? _ereignisgruppe;

    /// <summary>
    /// RangeAttribute treats null as valid, so leaving the group empty passes, while 0 or a
    /// negative number fails.
    /// </summary>
    [Range(1, int.MaxValue,
        ErrorMessageResourceName = nameof(LokalisierungDto.EreignisgruppeUngueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int? Ereignisgruppe
    {
        get => _ereignisgruppe;
        set => SetPropertyAndValidate(ref _ereignisgruppe, value);
    }

    private string _ereignisort = string.Empty;

    public string Ereignisort
    {
        get => _ereignisort;
        set => SetProperty(ref _ereignisort, value);
    }

    private EEreignisStatus _ereignisStatus;

    [ValidEnum]
    public EEreignisStatus EreignisStatus
    {
        get => _ereignisStatus;
        set => SetPropertyAndValidate(ref _ereignisStatus, value);
    }

    private EEreignisTyp _ereignisTyp;

    [ValidEnum]
    public EEreignisTyp EreignisTyp
    {
        get => _ereignisTyp;
        set => SetPropertyAndValidate(ref _ereignisTyp, value);
    }

    private string _erfasstVon;
    public string ErfasstVon
    {
        get => _erfasstVon;
        set => SetProperty(ref _erfasstVon, value);
    }

    private string _fehlerCode = string.Empty;

    public string FehlerCode
    {
        get => _fehlerCode;
        set => SetProperty(ref _fehlerCode, value);
    }

    private string _hergang = string.Empty;

    public string Hergang
    {
        get => _hergang;
        set => SetProperty(ref _hergang, value);
    }

    private string _interneZustaendigkeit;

    public string InterneZustaendigkeit
    {
        get => _interneZustaendigkeit;
        set => SetProperty(ref _interneZustaendigkeit, value.GetNullOnEmpty());
    }

    private bool _isInnerhalbDerBetriebszeit;

    public bool IsInnerhalbDerBetriebszeit
    {
        get => _isInnerhalbDerBetriebszeit;
        set => SetProperty(ref _isInnerhalbDerBetriebszeit, value);
    }

    private string _kontaktperson = string.Empty;

    public string Kontaktperson
    {
        get => _kontaktperson;
        set => SetProperty(ref _kontaktperson, value);
    }

    private string _kontaktpersonTelefonnummer;

    [Phone(ErrorMessageResourceName = nameof(LokalisierungDto.EreignisTelefonnummerNichtGueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255,
        ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string KontaktpersonTelefonnummer
    {
        get => _kontaktpersonTelefonnummer;
        // The value goes through GetNullOnEmpty before it is stored and validated, so Phone and
        // MaxLength see that result. PhoneAttribute also accepts null, so an absent number is
        // valid.
        set => SetPropertyAndValidate(ref _kontaktpersonTelefonnummer, value.GetNullOnEmpty());
    }

    private string _ursache = string.Empty;

    public string Ursache
    {
        get => _ursache;
        set => SetProperty(ref _ursache, value);
    }

    private DateTime _zeitpunkt = DefaultValues.MinDateTime;

    [Range(typeof(DateTime), "1921-01-01", "9999-12-31",
        ParseLimitsInInvariantCulture = true,
        ErrorMessageResourceName = nameof(LokalisierungDto.ZeitpunktDatumBereich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [KindUnspecified]
    public DateTime Zeitpunkt
    {
        get => _zeitpunkt;
        set => SetPropertyAndValidate(ref _zeitpunkt, value);
    }

    private string _zusatz = string.Empty;

    public string Zusatz
    {
        get => _zusatz;
        set => SetProperty(ref _zusatz, value);
    }

    private string _getroffeneMassnahmen = string.Empty;

    public string GetroffeneMassnahmen
    {
        get => _getroffeneMassnahmen;
        set => SetProperty(ref _getroffeneMassnahmen, value);
    }

    private int _anzahlMassnahmen;
    public int AnzahlMassnahmen
    {
        get => _anzahlMassnahmen;
        set
        {
            // Written by hand instead of through SetProperty. Assigning the current value returns
            // early and raises no change notification. No validation runs for this count.
            if (_anzahlMassnahmen == value) return;

            _anzahlMassnahmen = value;
            RaisePropertyChanged();
        }
    }

    private UnfalldatenDto? _unfalldatenDto;
    public UnfalldatenDto? UnfalldatenDto
    {
        get => _unfalldatenDto;
        set
        {
            // The handler is detached from the old child before replacement, so a discarded child
            // no longer marks this DTO as changed. Setting the same instance again detaches it and
            // then reattaches it, which leaves exactly one subscription.
            if (_unfalldatenDto != null)
            {
                _unfalldatenDto.PropertyChanged -= UnfalldatenDtoChildDtoPropertyChanged;
            }

            SetProperty(ref _unfalldatenDto, value);

            if (value != null)
            {
                value.PropertyChanged += UnfalldatenDtoChildDtoPropertyChanged;
            }
        }
    }

    private void UnfalldatenDtoChildDtoPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Every child property change, whatever its name, is reported under the single name
        // UnfalldatenDto.
        SetChildChanges(nameof(UnfalldatenDto));
    }

    /// <summary>
    /// The base checks run first. The list then covers exactly the eight properties annotated in
    /// this class, so any newly annotated property must be added here to be checked on a full
    /// validation.
    /// </summary>
    public override void ValidateAll()
    {
        base.ValidateAll();
        Validate(AnlageKnotenId, nameof(AnlageKnotenId));
        Validate(BetriebsunterbruchVon, nameof(BetriebsunterbruchVon));
        Validate(BetriebsunterbruchBis, nameof(BetriebsunterbruchBis));
        Validate(Ereignisgruppe, nameof(Ereignisgruppe));
        Validate(EreignisStatus, nameof(EreignisStatus));
        Validate(EreignisTyp, nameof(EreignisTyp));
        Validate(KontaktpersonTelefonnummer, nameof(KontaktpersonTelefonnummer));
        Validate(Zeitpunkt, nameof(Zeitpunkt));
    }
}
