/*
 * Holds an editable maintenance task definition, with each property backed by a private field.
 * Setters of properties that carry validation attributes call SetPropertyAndValidate; the others
 * call SetProperty. Two child objects, IntervallDto and ZustandDto, are subscribed to so that any
 * property change inside them is recorded on this object through SetChildChanges under the child's
 * property name. GetMultiEditChildDtos hands out the same two children when they are set.
 * ValidateAll explicitly rechecks three properties, so the remaining rules are checked when their
 * setters run.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

public class AufgabeDto : AddEditBaseDto
{
    /// <summary>
    /// Nullable, and RangeAttribute treats null as valid, so an unset number passes; only a set
    /// value outside 0 to 999999 gets AufgabeNummerNotInRange.
    /// </summary>
    private int? _aufgabeNummer;

    private string _bezeichnung = string.Empty;
    /// <summary>
    /// Starts at 0, which fails the Range of 1 to int.MaxValue on AnlageKnotenId, so a fresh
    /// instance is invalid until a node id is assigned.
    /// </summary>
    private int _anlageKnotenId;
    private double _internerAufwandGeplant;
    private double _materialkostenGeplant;
    private double _externeKostenGeplant;
    private string _hilfetext;
    private string _ausfuehrenDurch;
    private EAufgabeStrategieTyp _aufgabeStrategieTypId;
    private string _ort;
    private bool _isFremdleistung;
    private string _aufgabeHerkunft;
    private string _aufgabeKennung;
    private string _aufgabeVorlageKennung;
    /// <summary>
    /// Both collections start as empty lists, so a new instance can be enumerated without a null
    /// check.
    /// </summary>
    private ICollection<IdDto> _dienste = new List<IdDto>();
    private ICollection<IdDto> _prozesse = new List<IdDto>();
    private int? _risikoId;
    /// <summary>
    /// A new task defaults to type Instandhaltung and, below, to active with order 0.
    /// </summary>
    private EAufgabeTyp _aufgabeTypId = EAufgabeTyp.Instandhaltung;
    private DateTime? _beginntAm;
    private DateTime? _faelligAm;
    private bool _aktiv = true;
    /// <summary>
    /// Starting at 0 rather than null lets a fresh instance satisfy the Required rule on
    /// Reihenfolge.
    /// </summary>
    private int? _reihenfolge = 0;
    private string _anlagenKnotenNummerBezeichnung = string.Empty;
    private IntervallDto _intervallDto;
    private ZustandDto _zustandDto;
    private IList<IdDto> _messwerte = new List<IdDto>();
    private DateTime? _letzteAusfuehrung;
    private string _calculatedKnotenNummer = string.Empty;
    private bool _hasDurchfuehrungen;

    [Range(
        0,
        999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.AufgabeNummerNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual int? AufgabeNummer
    {
        get => _aufgabeNummer;
        set => SetPropertyAndValidate(ref _aufgabeNummer, value);
    }

    [Required(
        ErrorMessageResourceName = nameof(LokalisierungDto.AufgabenbezeichnungErforderlich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    public virtual string AnlagenKnotenNummerBezeichnung
    {
        get => _anlagenKnotenNummerBezeichnung;
        set => SetProperty(ref _anlagenKnotenNummerBezeichnung, value);
    }

    [ValidEnum]
    public virtual EAufgabeTyp AufgabeTypId
    {
        get => _aufgabeTypId;
        set => SetPropertyAndValidate(ref _aufgabeTypId, value);
    }

    /// <summary>
    /// The lower bound of 1 rejects the default 0 as well as negative ids.
    /// </summary>
    [Range(
        1,
        int.MaxValue,
        ErrorMessageResourceName = nameof(LokalisierungDto.AnlageKnotenIdGroesserAls0),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual int AnlageKnotenId
    {
        get => _anlageKnotenId;
        set => SetPropertyAndValidate(ref _anlageKnotenId, value);
    }

    /// <summary>
    /// Planned internal effort must lie between 0 and 99999.99; for example 100000 raises
    /// InternerAufwandGeplantOutOfRange, and any negative value is rejected too.
    /// </summary>
    [Range(
        0,
        99999.99,
        ErrorMessageResourceName = nameof(LokalisierungDto.InternerAufwandGeplantOutOfRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual double InternerAufwandGeplant
    {
        get => _internerAufwandGeplant;
        set => SetPropertyAndValidate(ref _internerAufwandGeplant, value);
    }

    /// <summary>
    /// The upper bound is a double literal, so its trailing decimals hold only as far as double
    /// precision allows; negative costs fail the lower bound of 0.
    /// </summary>
    [Range(
        0,
        9999999999.99999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.MaterialkostenGeplantOutOfRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual double MaterialkostenGeplant
    {
        get => _materialkostenGeplant;
        set => SetPropertyAndValidate(ref _materialkostenGeplant, value);
    }

    [Range(
        0,
        9999999999.99999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.ExterneKostenGeplantOutOfRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual double ExterneKostenGeplant
    {
        get => _externeKostenGeplant;
        set => SetPropertyAndValidate(ref _externeKostenGeplant, value);
    }

    public virtual string Hilfetext
    {
        get => _hilfetext;
        set => SetProperty(ref _hilfetext, value);
    }

    public virtual string AusfuehrenDurch
    {
        get => _ausfuehrenDurch;
        set => SetProperty(ref _ausfuehrenDurch, value);
    }

    [ValidEnum]
    public virtual EAufgabeStrategieTyp AufgabeStrategieTypId
    {
        get => _aufgabeStrategieTypId;
        set => SetPropertyAndValidate(ref _aufgabeStrategieTypId, value);
    }

    public virtual string Ort
    {
        get => _ort;
        set => SetProperty(ref _ort, value);
    }

    public virtual bool Aktiv
    {
        get => _aktiv;
        set => SetProperty(ref _aktiv, value);
    }

    /// <summary>
    /// Both rules apply: null fails Required with ReihenfolgeErforderlich, while a value such as
    /// 1000000 fails the Range with ReihenfolgeNotInRange.
    /// </summary>
    [Required(
        ErrorMessageResourceName = nameof(LokalisierungDto.ReihenfolgeErforderlich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [Range(
        0,
        999999,
        ErrorMessageResourceName = nameof(LokalisierungDto.ReihenfolgeNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual int? Reihenfolge
    {
        get => _reihenfolge;
        set => SetPropertyAndValidate(ref _reihenfolge, value);
    }

    public virtual bool IsFremdleistung
    {
        get => _isFremdleistung;
        set => SetProperty(ref _isFremdleistung, value);
    }

    public virtual string AufgabeHerkunft
    {
        get => _aufgabeHerkunft;
        set => SetProperty(ref _aufgabeHerkunft, value);
    }

    public virtual string AufgabeKennung
    {
        get => _aufgabeKennung;
        set => SetProperty(ref _aufgabeKennung, value);
    }

    public virtual string AufgabeVorlageKennung
    {
        get => _aufgabeVorlageKennung;
        set => SetProperty(ref _aufgabeVorlageKennung, value);
    }

    public virtual ICollection<IdDto> Dienste
    {
        get => _dienste;
        set => SetProperty(ref _dienste, value);
    }

    public virtual ICollection<IdDto> Prozesse
    {
        get => _prozesse;
        set => SetProperty(ref _prozesse, value);
    }

    public virtual int? RisikoId
    {
        get => _risikoId;
        set => SetProperty(ref _risikoId, value);
    }

    [KindUnspecified]
    public virtual DateTime? BeginntAm
    {
        get => _beginntAm;
        set => SetProperty(ref _beginntAm, value);
    }

    [KindUnspecified]
    public virtual DateTime? FaelligAm
    {
        get => _faelligAm;
        set => SetProperty(ref _faelligAm, value);
    }

    /// <summary>
    /// Not virtual, unlike most properties here, and its setter also manages the event subscription
    /// on the child.
    /// </summary>
    public IntervallDto IntervallDto
    {
        get => _intervallDto;
        set
        {
            // The old child is unsubscribed first; otherwise a replaced interval would keep
            // marking this task as changed.
            if (_intervallDto != null)
            {
                _intervallDto.PropertyChanged -= IntervallDtoChildDtoPropertyChanged;
            }

            // If the same instance is assigned again, it is unsubscribed above and subscribed
            // again below, so it still ends up with exactly one handler.
            SetProperty(ref _intervallDto, value);

            if (value != null)
            {
                value.PropertyChanged += IntervallDtoChildDtoPropertyChanged;
            }
        }
    }

    // private method to handle property changes in child Dtos
    private void IntervallDtoChildDtoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Every change inside the interval, whatever property changed, is recorded under the
        // single name IntervallDto.
        SetChildChanges(nameof(IntervallDto));
    }

    /// <summary>
    /// Same subscription pattern as IntervallDto: detach from the old child, store the new value,
    /// attach to the new child.
    /// </summary>
    public ZustandDto ZustandDto
    {
        get => _zustandDto;
        set
        {
            if (_zustandDto != null)
            {
                _zustandDto.PropertyChanged -= ZustandDtoChildDtoPropertyChanged;
            }
            SetProperty(ref _zustandDto, value);

            if (value != null)
            {
                value.PropertyChanged += ZustandDtoChildDtoPropertyChanged;
            }
        }
    }

    // private method to handle property changes in child Dtos
    private void ZustandDtoChildDtoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Every change inside the condition child is recorded under the name ZustandDto.
        SetChildChanges(nameof(ZustandDto));
    }

    public virtual IList<IdDto> Messwerte
    {
        // The getter returns the stored list itself, so callers that add or remove items change
        // this object's list directly without raising change notification.
        get => _messwerte;
        set => SetProperty(ref _messwerte, value);
    }

    [KindUnspecified]
    public DateTime? LetzteAusfuehrung
    {
        get => _letzteAusfuehrung;
        set => SetProperty(ref _letzteAusfuehrung, value);
    }

    public string CalculatedKnotenNummer
    {
        get => _calculatedKnotenNummer;
        set => SetProperty(ref _calculatedKnotenNummer, value);
    }

    public bool HasDurchfuehrungen
    {
        get => _hasDurchfuehrungen;
        set => SetProperty(ref _hasDurchfuehrungen, value);
    }

    /// <summary>
    /// Only these three are revalidated here; Reihenfolge, the cost ranges and the enum checks are
    /// not rechecked by this method.
    /// </summary>
    public override void ValidateAll()
    {
        Validate(Bezeichnung, nameof(Bezeichnung));
        Validate(AnlageKnotenId, nameof(AnlageKnotenId));
        Validate(AufgabeNummer, nameof(AufgabeNummer));
    }

    /// <summary>
    /// Yields the children in a fixed order, interval first and then condition, skipping any that
    /// are null; with both null the sequence is empty.
    /// </summary>
    protected override IEnumerable<(string Property, MultiEditBaseDto ChildDto)> GetMultiEditChildDtos()
    {
        if (IntervallDto != null)
        {
            yield return (nameof(IntervallDto), IntervallDto);
        }
        if (ZustandDto != null)
        {
            yield return (nameof(ZustandDto), ZustandDto);
        }
    }
}
