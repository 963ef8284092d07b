/*
 * Holds one task execution record built from planning data as a flat, bindable object. Almost
 * every public property is a getter and setter over a private field, with the setter routed
 * through the base SetProperty. Two read-only properties split the execution timestamp into a date
 * and a time of day, and are left out of JSON. Nothing in the class computes or checks relations
 * between fields: status, numbers, sort keys and costs are stored exactly as given.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

public class AufgabeDurchfuehrungFromPlanungDto : BindableBaseDto, IDtoWithCalculatedKnotenNummer, IDtoWithCalculatedAufgabenNummer
{
    /// <summary>
    /// Only this string starts out empty; the other string fields use null! and so read as null
    /// until assigned, despite their non-nullable type.
    /// </summary>
    private string _jobStatusBeschreibung = string.Empty;
    private EJobStatus _jobStatusId;
    /// <summary>
    /// Nullable, unlike JobId and JobAusgefuehrtId, so a record can lack a job number while those
    /// ids default to 0.
    /// </summary>
    private int? _jobNummer;
    private string _aufgabenBezeichnung = null!;
    private string _saisonBezeichnung = null!;
    private string _calculatedAufgabenNummer = null!;
    private string _sortJobNumber = null!;
    private int _jobAusgefuehrtId;
    private int _jobId;
    /// <summary>
    /// Backs AusgefuehrtAmDatumZeit; the property, not this field, is what gets serialized.
    /// </summary>
    private DateTime? _ausgefuehrtAm;
    private string _ausgefuehrtAmZeitzone = null!;
    private string _ausgefuehrtDurch = null!;
    private string _jobHerkunft = null!;
    private int _checklisteId;
    private string _checklisteBezeichnung = null!;
    private DateTime? _visiertAm;
    private string _visiertDurch = null!;
    /// <summary>
    /// Planned and effective amounts are kept as three independent pairs; nothing here sums them or
    /// compares planned with effective.
    /// </summary>
    private double _internerAufwandGeplant;
    private double _materialkostenGeplant;
    private double _externeKostenGeplant;
    private double _internerAufwandEffektiv;
    private double _materialkostenEffektiv;
    private double _externeKostenEffektiv;
    private string _bemerkungen = null!;
    private int _anlageKnotenId;
    private string _anlageKnotenBezeichnung = null!;
    private string _calculatedKnotenNummer = null!;
    private string _sortKnotenNummer = null!;
    private string _calculatedAksCode = null!;
    private string _dienste = null!;
    private bool _isFremdarbeit;
    private string _hilfetext = null!;
    private string _intervallTyp = null!;
    private bool _vorBetriebssaison;
    private bool _nachBetriebssaison;
    private string _ort = null!;
    private string _prozesse = null!;
    private bool _isBereitsImportiert;

    public string JobStatusBeschreibung { get => _jobStatusBeschreibung; set => SetProperty(ref _jobStatusBeschreibung, value); }
    public EJobStatus JobStatusId { get => _jobStatusId; set => SetProperty(ref _jobStatusId, value); }
    public int? JobNummer { get => _jobNummer; set => SetProperty(ref _jobNummer, value); }
    public string AufgabenBezeichnung { get => _aufgabenBezeichnung; set => SetProperty(ref _aufgabenBezeichnung, value); }
    public string SaisonBezeichnung { get => _saisonBezeichnung; set => SetProperty(ref _saisonBezeichnung, value); }
    public string CalculatedAufgabenNummer { get => _calculatedAufgabenNummer; set => SetProperty(ref _calculatedAufgabenNummer, value); }
    /// <summary>
    /// This sort key is stored beside CalculatedAufgabenNummer rather than derived from it, so
    /// whoever fills the DTO must set both to keep them in step.
    /// </summary>
    public string SortJobNumber { get => _sortJobNumber; set => SetProperty(ref _sortJobNumber, value); }
    public int JobAusgefuehrtId { get => _jobAusgefuehrtId; set => SetProperty(ref _jobAusgefuehrtId, value); }
    public int JobId { get => _jobId; set => SetProperty(ref _jobId, value); }

    /// <summary>
    /// Both values are derived on each read and never stored. A timestamp at 14:30 yields that day
    /// at 00:00 here and a TimeSpan of 14:30 below. Both are null when AusgefuehrtAmDatumZeit is
    /// null. JsonIgnore keeps them out of the JSON, so only the combined value travels.
    /// </summary>
    [KindUnspecified][JsonIgnore] public DateTime? AusgefuehrtAmDatum => AusgefuehrtAmDatumZeit?.Date;
    [JsonIgnore] public TimeSpan? AusgefuehrtAmZeit => AusgefuehrtAmDatumZeit?.TimeOfDay;
    [KindUnspecified] public DateTime? AusgefuehrtAmDatumZeit { get => _ausgefuehrtAm; set => SetProperty(ref _ausgefuehrtAm, value); }
    /// <summary>
    /// Kept as a separate string; no code in this class applies it to AusgefuehrtAmDatumZeit.
    /// </summary>
    public string AusgefuehrtAmZeitzone { get => _ausgefuehrtAmZeitzone; set => SetProperty(ref _ausgefuehrtAmZeitzone, value); }

    public string AusgefuehrtDurch { get => _ausgefuehrtDurch; set => SetProperty(ref _ausgefuehrtDurch, value); }
    public string JobHerkunft { get => _jobHerkunft; set => SetProperty(ref _jobHerkunft, value); }
    public int ChecklisteId { get => _checklisteId; set => SetProperty(ref _checklisteId, value); }
    public string ChecklisteBezeichnung { get => _checklisteBezeichnung; set => SetProperty(ref _checklisteBezeichnung, value); }
    [KindUnspecified] public DateTime? VisiertAm { get => _visiertAm; set => SetProperty(ref _visiertAm, value); }
    public string VisiertDurch { get => _visiertDurch; set => SetProperty(ref _visiertDurch, value); }
    public double InternerAufwandGeplant { get => _internerAufwandGeplant; set => SetProperty(ref _internerAufwandGeplant, value); }
    public double MaterialkostenGeplant { get => _materialkostenGeplant; set => SetProperty(ref _materialkostenGeplant, value); }
    public double ExterneKostenGeplant { get => _externeKostenGeplant; set => SetProperty(ref _externeKostenGeplant, value); }
    public double InternerAufwandEffektiv { get => _internerAufwandEffektiv; set => SetProperty(ref _internerAufwandEffektiv, value); }
    public double MaterialkostenEffektiv { get => _materialkostenEffektiv; set => SetProperty(ref _materialkostenEffektiv, value); }
    public double ExterneKostenEffektiv { get => _externeKostenEffektiv; set => SetProperty(ref _externeKostenEffektiv, value); }
    public string Bemerkungen { get => _bemerkungen; set => SetProperty(ref _bemerkungen, value); }
    public int AnlageKnotenId { get => _anlageKnotenId; set => SetProperty(ref _anlageKnotenId, value); }
    public string AnlageKnotenBezeichnung { get => _anlageKnotenBezeichnung; set => SetProperty(ref _anlageKnotenBezeichnung, value); }
    public string CalculatedKnotenNummer { get => _calculatedKnotenNummer; set => SetProperty(ref _calculatedKnotenNummer, value); }
    /// <summary>
    /// Like SortJobNumber, this is set independently of CalculatedKnotenNummer and is not
    /// recalculated when that number changes.
    /// </summary>
    public string SortKnotenNummer { get => _sortKnotenNummer; set => SetProperty(ref _sortKnotenNummer, value); }
    public string CalculatedAksCode { get => _calculatedAksCode; set => SetProperty(ref _calculatedAksCode, value); }
    public string Dienste { get => _dienste; set => SetProperty(ref _dienste, value); }
    public bool IsFremdarbeit { get => _isFremdarbeit; set => SetProperty(ref _isFremdarbeit, value); }
    public string Hilfetext { get => _hilfetext; set => SetProperty(ref _hilfetext, value); }
    public string IntervallTyp { get => _intervallTyp; set => SetProperty(ref _intervallTyp, value); }
    public bool VorBetriebssaison { get => _vorBetriebssaison; set => SetProperty(ref _vorBetriebssaison, value); }
    public bool NachBetriebssaison { get => _nachBetriebssaison; set => SetProperty(ref _nachBetriebssaison, value); }
    public string Ort { get => _ort; set => SetProperty(ref _ort, value); }
    public string Prozesse { get => _prozesse; set => SetProperty(ref _prozesse, value); }
    public bool IsBereitsImportiert { get => _isBereitsImportiert; set => SetProperty(ref _isBereitsImportiert, value); }
}
