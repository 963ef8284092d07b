/*
 * KontaktDto is the editable, change-tracked contact model that takes its Id and multi-edit
 * support from AddEditBaseDto. The other types here are plain data carriers for lists, minimal
 * display, form types and countries. Only the Bezeichnung, KontaktFormTypId, Plz, Telefonnummer,
 * Mobile, Email and Web setters validate on change; the rest only track changes. The phone, mobile
 * and email setters turn blank input into null before validating.
 */
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;


public class KontaktDto : AddEditBaseDto
{
    /// <summary>
    /// Starts at the enum value 1 instead of the default 0.
    /// </summary>
    private EKontaktFormTyp _kontaktFormTypId = (EKontaktFormTyp)1;
    private string _bezeichnung = string.Empty;
    private string _anrede = string.Empty;
    private string _vorname = string.Empty;
    private string _nachname = string.Empty;
    private string _adresse = string.Empty;
    private string _adresszusatz = string.Empty;
    private string _plz = string.Empty;
    private string _ort = string.Empty;
    private int? _land;
    private bool _landInAnschrift;
    /// <summary>
    /// These four fields start as null, unlike the other strings, which start empty.
    /// </summary>
    private string _telefonnummer;
    private string _mobile;
    private string _email;
    private string _web;
    private string _bemerkung = string.Empty;
    private bool _mandantVertraege;
    private bool _hasExistingVertraegeAsMandant;
    /// <summary>
    /// Adding or removing items in this list raises no PropertyChanged and leaves HasChanges unset;
    /// only assigning a different collection through the setter counts as a change.
    /// </summary>
    private ICollection<IdDto> _kontaktArten = new List<IdDto>();

    /// <summary>
    /// Because this setter validates, a value over 255 characters is stored and then reported as
    /// KontaktBezeichnungZuLang.
    /// </summary>
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.KontaktBezeichnungZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktKontaktFormTypIdErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual EKontaktFormTyp KontaktFormTypId
    {
        get => _kontaktFormTypId;
        set => SetPropertyAndValidate(ref _kontaktFormTypId, value);
    }

    /// <summary>
    /// Anrede, Vorname, Nachname, Adresse, Adresszusatz and Ort carry MaxLength but use plain
    /// SetProperty, so exceeding 255 characters adds no error in these setters.
    /// </summary>
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Anrede
    {
        get => _anrede;
        set => SetProperty(ref _anrede, value);
    }

    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Vorname
    {
        get => _vorname;
        set => SetProperty(ref _vorname, value);
    }

    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Nachname
    {
        get => _nachname;
        set => SetProperty(ref _nachname, value);
    }

    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Adresse
    {
        get => _adresse;
        set => SetProperty(ref _adresse, value);
    }

    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Adresszusatz
    {
        get => _adresszusatz;
        set => SetProperty(ref _adresszusatz, value);
    }

    /// <summary>
    /// An 11-character postcode is stored first and then reported as KontaktPlzZuLang, since
    /// validation follows the assignment.
    /// </summary>
    [MaxLength(10, ErrorMessageResourceName = nameof(LokalisierungDto.KontaktPlzZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Plz
    {
        get => _plz;
        set => SetPropertyAndValidate(ref _plz, value);
    }

    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Ort
    {
        get => _ort;
        set => SetProperty(ref _ort, value);
    }

    public virtual int? Land
    {
        get => _land;
        set => SetProperty(ref _land, value);
    }

    public virtual bool LandInAnschrift
    {
        get => _landInAnschrift;
        set => SetProperty(ref _landInAnschrift, value);
    }

    [Phone(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktTelefonnummerNichtGueltig), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string? Telefonnummer
    {
        get => _telefonnummer;
        set
        {
            // Null, empty or whitespace input such as "  " is stored as null, and Phone and
            // MaxLength accept null, so clearing a previously invalid number also clears its
            // errors. Setting a blank value while the field is already null is no change, so
            // nothing is raised.
            if (string.IsNullOrWhiteSpace(value))
            {
                SetPropertyAndValidate(ref _telefonnummer, null);
                return;
            }

            SetPropertyAndValidate(ref _telefonnummer, value);
        }
    }

    [Phone(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktMobileNichtGueltig), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string? Mobile
    {
        get => _mobile;
        set
        {
            // Same blank-to-null handling as Telefonnummer, checked by Phone and MaxLength.
            if (string.IsNullOrWhiteSpace(value))
            {
                SetPropertyAndValidate(ref _mobile, null);
                return;
            }

            SetPropertyAndValidate(ref _mobile, value);
        }
    }

    [EmailAddress(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktEmailNichtGueltig), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string? Email
    {
        get => _email;
        set
        {
            // Blank input becomes null, which EmailAddress and MaxLength accept, so clearing the
            // field removes its errors.
            if (string.IsNullOrWhiteSpace(value))
            {
                SetPropertyAndValidate(ref _email, null);
                return;
            }

            SetPropertyAndValidate(ref _email, value);
        }
    }

    [RegularExpression(@"(?i)^(http|https)://.*$", ErrorMessageResourceName = nameof(LokalisierungDto.WeblinkOhneProtokoll), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MaxLength(2000, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public virtual string Web
    {
        get => _web;
        set => SetPropertyAndValidate(ref _web, value);
    }

    public virtual string Bemerkung
    {
        get => _bemerkung;
        set => SetProperty(ref _bemerkung, value);
    }

    public virtual bool MandantVertraege
    {
        get => _mandantVertraege;
        set => SetProperty(ref _mandantVertraege, value);
    }

    public virtual bool HasExistingVertraegeAsMandant
    {
        get => _hasExistingVertraegeAsMandant;
        set => SetProperty(ref _hasExistingVertraegeAsMandant, value);
    }

    public virtual ICollection<IdDto> KontaktArten
    {
        get => _kontaktArten;
        set => SetProperty(ref _kontaktArten, value);
    }

    public override void ValidateAll()
    {
        // The name is passed explicitly because the caller-member default would otherwise be
        // "ValidateAll". Other attributed properties keep the errors their setters last produced.
        Validate(KontaktFormTypId, nameof(KontaktFormTypId));
    }

}

/// <summary>
/// Form-type lookup entry that adds nothing to Id and Bezeichnung.
/// </summary>
public class KontaktFormDto : TypenTabelleDto
{

}

/// <summary>
/// List row without change tracking; every text field is nullable, and Land and Kontaktform are
/// strings here rather than the int and enum used on KontaktDto.
/// </summary>
public class KontaktListDto : BaseDto, IIdDto
{
    public virtual int Id { get; set; }
    public virtual string? Bezeichnung { get; set; }
    public virtual string? Kurzanrede { get; set; }
    public virtual string? Vorname { get; set; }
    public virtual string? Nachname { get; set; }
    public virtual string? Adresse { get; set; }
    public virtual string? Adresszusatz { get; set; }
    public virtual string? Plz { get; set; }
    public virtual string? Ort { get; set; }
    public virtual string? Land { get; set; }
    public virtual string? Kontakttyp { get; set; }
    public virtual string? Kontaktform { get; set; }
    public virtual bool? IstMandant { get; set; }
}

/// <summary>
/// Minimal contact data: an Id and a Bezeichnung that defaults to empty.
/// </summary>
public class KontaktMinAnzeigeDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    public string Bezeichnung { get; set; } = string.Empty;
}

/// <summary>
/// Country entry with the same shape as TypenTabelleDto, but it derives from BaseDto and does not
/// implement IIdDto.
/// </summary>
public class LandDto : BaseDto
{
    public int Id { get; set; }
    public string Bezeichnung { get; set; } = string.Empty;
}
