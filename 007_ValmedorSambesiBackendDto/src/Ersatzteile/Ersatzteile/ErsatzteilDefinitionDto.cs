using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

/// <summary>
/// Add/edit object for a catalogue entry. Properties set with SetPropertyAndValidate check their
/// annotations on every change, while plain SetProperty properties only notify. ValidateAll
/// rechecks the required fields before saving.
/// </summary>
public class ErsatzteilDefinitionDto : AddEditWithMutationsBemerkungDto, IDtoWithIsAktivProperty
{
    /// <summary>
    /// Gibt die Bezeichnung des Ersatzteils an.
    /// </summary>
    private string _bezeichnung = string.Empty;
    /// <summary>
    /// A null or empty name fails Required, and the localized message for a missing part name is
    /// shown.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MessageMissingBezeichnungFuerErsatzteil))]
    public string Bezeichnung { get => _bezeichnung; set => SetPropertyAndValidate(ref _bezeichnung, value); }

    /// <summary>
    /// Gibt den freiwählbaren Ersatzteil-Typ an, z.B. Konus-Ring.
    /// </summary>
    private string? _typ;
    public string? Typ { get => _typ; set => SetProperty(ref _typ, value); }

    /// <summary>
    /// Gibt an, ob es sich beim Ersatzteil um ein Ersatzteil, ein Wartungsteil oder ein Zubehör handelt.
    /// </summary>
    private EErsatzteilTyp _ersatzteilTypId = EErsatzteilTyp.Ersatzteil;
    /// <summary>
    /// ValidEnum rejects values that are not members of EErsatzteilTyp, for instance a number cast
    /// in from deserialized input. The default is Ersatzteil.
    /// </summary>
    [ValidEnum]
    public EErsatzteilTyp ErsatzteilTypId { get => _ersatzteilTypId; set => SetPropertyAndValidate(ref _ersatzteilTypId, value); }

    /// <summary>
    /// Gibt den Hinweis zum Ersatzteil an.
    /// </summary>
    private string? _hinweis;
    public string? Hinweis { get => _hinweis; set => SetProperty(ref _hinweis, value); }

    /// <summary>
    /// Gibt den Web-Link einer Hersteller-Website zum Ersatzteil an.
    /// </summary>
    private string? _web;

    // Der Link muss mit http://, https:// oder file:// beginnen.
    [RegularExpression(@"(?i)^(http|https|file)://.*$", ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.WeblinkOhneProtokoll))]
    [MaxLength(2000, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang))]
    public string? Web { get => _web; set => SetPropertyAndValidate(ref _web, value); }

    /// <summary>
    /// Gibt die Einheit des Ersatzteiles in den Stammdaten an, in der es vorwiegend angegeben wird, zum Beispiel Stück, Satz etc.
    /// </summary>
    private string? _einheit;
    public string? Einheit { get => _einheit; set => SetProperty(ref _einheit, value); }

    /// <summary>
    /// Gibt die Preis des Ersatzteils an.
    /// </summary>
    private double? _preis;
    /// <summary>
    /// The upper bound keeps the price within 999999999.99. Null passes, because an absent price is
    /// allowed, and negative prices fail.
    /// </summary>
    [Range(0, 999999999.99, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.PreisNotInRange))]
    public double? Preis { get => _preis; set => SetPropertyAndValidate(ref _preis, value); }

    /// <summary>
    /// Gibt die Währung für das Ersatzteil an.
    /// </summary>
    private string? _waehrung;
    public string? Waehrung { get => _waehrung; set => SetProperty(ref _waehrung, value); }

    /// <summary>
    /// Gibt die Bemerkung zum Ersatzteil an.
    /// </summary>
    private string? _bemerkungen;
    public string? Bemerkungen { get => _bemerkungen; set => SetProperty(ref _bemerkungen, value); }

    /// <summary> 
    /// Gibt an, ob das Ersatzteil noch in Gebrauch ist.
    /// </summary>
    private bool _isAktiv = true;
    public bool IsAktiv { get => _isAktiv; set => SetProperty(ref _isAktiv, value); }

    /// <summary>
    /// Gibt an, ob der ersatzteiltyp Einzelteil ist, oder nicht.
    /// </summary>
    private bool _isEinzelteil;
    public bool IsEinzelteil { get => _isEinzelteil; set => SetProperty(ref _isEinzelteil, value); }

    /// <summary>
    /// Gibt die eindeutige Nummer des Hersteller-Kontakts an.
    /// </summary>
    private int _herstellerKontaktId;
    /// <summary>
    /// A value of 0, the int default, means no manufacturer was chosen and fails with the
    /// missing-manufacturer message. Any positive id passes.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MessageMissingHerstellerFuerErsatzteil))]
    public int HerstellerKontaktId { get => _herstellerKontaktId; set => SetPropertyAndValidate(ref _herstellerKontaktId, value); }

    /// <summary>
    /// Gibt die Anzeigenamen des Hersteller-Kontakts an.
    /// </summary>
    private string? _herstellerKontaktAnzeigenamen = string.Empty;
    public string? HerstellerKontaktAnzeigenamen { get => _herstellerKontaktAnzeigenamen; set => SetProperty(ref _herstellerKontaktAnzeigenamen, value); }

    /// <summary>
    /// Gibt der Hersteller Artikelnummer des Ersatzteil an.
    /// </summary>
    private string? _herstellerArtikelNr;
    public string? HerstellerArtikelNr { get => _herstellerArtikelNr; set => SetProperty(ref _herstellerArtikelNr, value); }

    /// <summary>
    /// Gibt die eindeutige Nummer des Lieferanten-Kontakts an.
    /// </summary>
    private int _lieferantKontaktId;
    /// <summary>
    /// The same rule as the manufacturer applies here: 0 means no supplier was chosen and fails
    /// validation.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.MessageMissingLieferantFuerErsatzteil))]
    public int LieferantKontaktId { get => _lieferantKontaktId; set => SetPropertyAndValidate(ref _lieferantKontaktId, value); }

    /// <summary>
    /// Gibt die Anzeigenamen des Lieferanten-Kontakts an.
    /// </summary>
    private string? _lieferantKontaktAnzeigenamen = string.Empty;
    public string? LieferantKontaktAnzeigenamen { get => _lieferantKontaktAnzeigenamen; set => SetProperty(ref _lieferantKontaktAnzeigenamen, value); }

    /// <summary>
    /// Gibt der Lieferant Artikelnummer des Ersatzteil an.
    /// </summary>
    private string? _lieferantArtikelNr;
    public string? LieferantArtikelNr { get => _lieferantArtikelNr; set => SetProperty(ref _lieferantArtikelNr, value); }

    /// <summary>
    /// Gibt die Lieferfrist für das Ersatzteil an.
    /// </summary>
    private int? _lieferfrist;
    /// <summary>
    /// A delivery time may be null or 0 up to 999999999. Negative values fail.
    /// </summary>
    [Range(0, 999999999, ErrorMessageResourceType = typeof(LokalisierungDto), ErrorMessageResourceName = nameof(LokalisierungDto.LieferfristNotInRange))]
    public int? Lieferfrist { get => _lieferfrist; set => SetPropertyAndValidate(ref _lieferfrist, value); }

    /// <summary>
    /// Gibt die Zeichnungsnummer des Ersatzteil an
    /// </summary>
    private string? _zeichnungsNr;
    public string? ZeichnungsNr { get => _zeichnungsNr; set => SetProperty(ref _zeichnungsNr, value); }

    /// <summary>
    /// Gibt die CE Nummer of hersteller an
    /// </summary>
    private string? _ceNr;
    public string? CeNr { get => _ceNr; set => SetProperty(ref _ceNr, value); }

    /// <summary>
    /// Gibt die pro Lagerort mit optionalem Bestand an. 
    /// </summary>
    public ObservableCollection<LagerErsatzteilEditableGridDto> Lager { get; init; } = [];

    /// <summary>
    /// Gibt die liste de Einzelteilen an.
    /// </summary>
    public ObservableCollection<EinzelteilListDto> Einzelteile { get; init; } = [];

    /// <summary>
    /// Gibt die Anlageknoten an, zugewiesen auf den Ersatzteil. 
    /// </summary>
    private IList<IdDto> _zugewieseneAnlageKnoten = [];
    /// <summary>
    /// SetProperty only notifies when the list reference is replaced. Adding to or removing from
    /// the current list raises no change.
    /// </summary>
    public IList<IdDto> ZugewieseneAnlageKnoten { get => _zugewieseneAnlageKnoten; set => SetProperty(ref _zugewieseneAnlageKnoten, value); }

    /// <summary>
    /// Gibt die Aufgabedefinitionen an, zugewiesen auf den Ersatzteil. 
    /// </summary>
    private IList<IdDto> _zugewieseneAufgabeDefinitionen = [];
    public IList<IdDto> ZugewieseneAufgabeDefinitionen { get => _zugewieseneAufgabeDefinitionen; set => SetProperty(ref _zugewieseneAufgabeDefinitionen, value); }

    /// <summary>
    /// Only the required fields are rechecked here. Web, Preis, Lieferfrist and ErsatzteilTypId are
    /// checked only when their setters run, so values that were never set keep their defaults
    /// unchecked.
    /// </summary>
    public override void ValidateAll()
    {
        // A name left at its empty default fails Required, even though no setter ran.
        Validate(Bezeichnung, nameof(Bezeichnung));
        // The id fields start at 0, which is outside Range(1, ...), so an untouched form fails
        // here on both the manufacturer and the supplier.
        Validate(HerstellerKontaktId, nameof(HerstellerKontaktId));
        Validate(LieferantKontaktId, nameof(LieferantKontaktId));
    }
}
