/*
 * Carries the operating-log settings of one Anlage: thirteen on/off flags, each stored through
 * SetProperty, plus three child lists for Messwerte and for extra fields of log entries and
 * Fahrtenlog entries. The flags are independent: no setter here reads or changes another flag, so
 * any combination can be stored, for example Fahrtenlog on while the log itself is off. The child
 * lists are plain auto-properties and do not go through SetProperty.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class KonfigurationBetriebsbuchDto : AddEditBaseDto
{
    /// <summary>
    /// Backing fields start false, so a new instance has every feature switched off until a caller
    /// sets it.
    /// </summary>
    private bool _isBetriebsbuchVerwenden;
    private bool _isBetriebszeitenErfassen;
    private bool _isDiensthabendePersonErfassen;
    private bool _isWetterZweimalTaeglichErfassen;
    private bool _isPersonalErfassen;
    private bool _isDienstzeitenPersonalErfassen;
    private bool _isFahrtenlogVerwenden;
    private bool _isEinspurbetrieb;
    private bool _isFrequenzenAutomatischBerechnen;
    private bool _isAnzahlFahrtenErfassen;
    private bool _isAnzahlPersonenHinaufErfassen;
    private bool _isAnzahlPersonenHinabErfassen;
    private bool _isTransportierteLastErfassen;
    
    /// <summary>
    /// Init-only: the Anlage key is fixed once the object is created, and no setter can move these
    /// settings to another Anlage.
    /// </summary>
    public int AnlageId { get; init; }

    public bool IsBetriebsbuchVerwenden
    {
        get => _isBetriebsbuchVerwenden;
        set => SetProperty(ref _isBetriebsbuchVerwenden, value);
    }

    public bool IsBetriebszeitenErfassen
    {
        get => _isBetriebszeitenErfassen;
        set => SetProperty(ref _isBetriebszeitenErfassen, value);
    }

    public bool IsDiensthabendePersonErfassen
    {
        get => _isDiensthabendePersonErfassen;
        set => SetProperty(ref _isDiensthabendePersonErfassen, value);
    }

    public bool IsWetterZweimalTaeglichErfassen
    {
        get => _isWetterZweimalTaeglichErfassen;
        set => SetProperty(ref _isWetterZweimalTaeglichErfassen, value);
    }

    public bool IsPersonalErfassen
    {
        get => _isPersonalErfassen;
        set => SetProperty(ref _isPersonalErfassen, value);
    }

    public bool IsDienstzeitenPersonalErfassen
    {
        get => _isDienstzeitenPersonalErfassen;
        set => SetProperty(ref _isDienstzeitenPersonalErfassen, value);
    }

    public bool IsFahrtenlogVerwenden
    {
        get => _isFahrtenlogVerwenden;
        set => SetProperty(ref _isFahrtenlogVerwenden, value);
    }

    public bool IsEinspurbetrieb
    {
        get => _isEinspurbetrieb;
        set => SetProperty(ref _isEinspurbetrieb, value);
    }

    public bool IsFrequenzenAutomatischBerechnen
    {
        get => _isFrequenzenAutomatischBerechnen;
        set => SetProperty(ref _isFrequenzenAutomatischBerechnen, value);
    }

    public bool IsAnzahlFahrtenErfassen
    {
        get => _isAnzahlFahrtenErfassen;
        set => SetProperty(ref _isAnzahlFahrtenErfassen, value);
    }

    public bool IsAnzahlPersonenHinaufErfassen
    {
        get => _isAnzahlPersonenHinaufErfassen;
        set => SetProperty(ref _isAnzahlPersonenHinaufErfassen, value);
    }

    public bool IsAnzahlPersonenHinabErfassen
    {
        get => _isAnzahlPersonenHinabErfassen;
        set => SetProperty(ref _isAnzahlPersonenHinabErfassen, value);
    }

    public bool IsTransportierteLastErfassen
    {
        get => _isTransportierteLastErfassen;
        set => SetProperty(ref _isTransportierteLastErfassen, value);
    }
    
    /// <summary>
    /// Starts as an empty list, so a fresh instance serializes the three collections as empty
    /// arrays, not null; the public setter still allows replacing the whole list.
    /// </summary>
    public IList<MesswertBetriebsbuchKonfigurationDto> Messwerte { get; set; } = new List<MesswertBetriebsbuchKonfigurationDto>();

    /// <summary>
    /// This list and the next hold separate types; no code here keeps their contents in step with
    /// the matching feature flags.
    /// </summary>
    public IList<ZusatzfeldBetriebsbucheintragDto> ZusatzfelderBetriebsbucheintrag { get; set; } = new List<ZusatzfeldBetriebsbucheintragDto>();

    public IList<ZusatzfeldFahrtenlogeintragDto> ZusatzfelderFahrtenlogeintrag { get; set; } = new List<ZusatzfeldFahrtenlogeintragDto>();
}
