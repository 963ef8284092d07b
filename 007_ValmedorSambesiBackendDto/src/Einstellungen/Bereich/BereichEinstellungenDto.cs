using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using Valmedor.SambesiBackend.Shared.Util;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;

/// <summary>
/// Datenübertragungsobjekt für die Einstellungen eines Bereichs.
/// </summary>
public class BereichEinstellungenDto : AddEditBaseDto
{
    #region Inlinefelder

    /// <summary>
    /// Veraltete Ordnungsnummer des Bereichs.
    /// </summary>
    private int _nr;

    /// <summary>
    /// Bezeichnung des Bereichs.
    /// </summary>
    private string? _bezeichnung;

    /// <summary>
    /// Name der Gesellschaft des Bereichs.
    /// </summary>
    private string? _gesellschaftsname = string.Empty;

    /// <summary>
    /// Adresse des Bereichs.
    /// </summary>
    private string? _adresse;

    /// <summary>
    /// Ort des Bereichs.
    /// </summary>
    private string? _ort;

    /// <summary>
    /// Startbereich (nicht-Login) Kurzbezeichnung, 3-stellig
    /// </summary>
    private string? _bereichKennung = string.Empty;

    /// <summary>
    /// Telefonnummer des Bereichs
    /// </summary>
    private string? _telefon;

    /// <summary>
    /// Nachname des Ansprechpartners
    /// </summary>
    private string? _kontaktNachname;

    /// <summary>
    /// Vorname des Ansprechpartners
    /// </summary>
    private string? _kontaktVorname;

    /// <summary>
    /// Internetseite des Bereichs
    /// </summary>
    private string? _webseite;

    /// <summary>
    /// E-Mail-Adresse des Bereichs
    /// </summary>
    private string? _email;

    /// <summary>
    /// Logo für Auswertungen
    /// </summary>
    private byte[]? _logo;

    #endregion

    #region Eigenschaften

    /// <summary>
    /// Veraltete Ordnungsnummer des Bereichs.
    /// </summary>
    [Range(0, 999999999, ErrorMessageResourceName = nameof(LokalisierungDto.NrNotInRange),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int Nr
    {
        get => _nr;
        // Nr must lie between 0 and 999999999; negative values fail validation.
        set => this.SetPropertyAndValidate(ref _nr, value);
    }

    /// <summary>
    /// Bezeichnung des Bereichs.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.BereichBezeichnungErforderlich),
             ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => this.SetPropertyAndValidate(ref _bezeichnung, value);
    }

    /// <summary>
    /// Name der Gesellschaft des Bereichs.
    /// </summary>
    public string? Gesellschaftsname
    {
        get => _gesellschaftsname;
        // Gesellschaftsname starts as an empty string and has no validation attribute, so
        // validation here has no rule to enforce.
        set => this.SetPropertyAndValidate(ref _gesellschaftsname, value);
    }

    /// <summary>
    /// Adresse des Bereichs.
    /// </summary>
    public string? Adresse
    {
        get => _adresse;
        set => this.SetProperty(ref _adresse, value);
    }

    /// <summary>
    /// Ort des Bereichs.
    /// </summary>
    public string? Ort
    {
        get => _ort;
        set => this.SetProperty(ref _ort, value);
    }

    /// <summary>
    /// Telefonnummer des Bereichs
    /// </summary>
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [Phone(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktTelefonnummerNichtGueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Telefon
    {
        get => _telefon;
        // Empty input becomes null through GetNullOnEmpty before validation, so an empty phone
        // field passes both MaxLength and Phone.
        set => this.SetPropertyAndValidate(ref _telefon, value.GetNullOnEmpty());
    }

    /// <summary>
    /// Vorname des Ansprechpartners
    /// </summary>
    public string? KontaktVorname
    {
        get => _kontaktVorname;
        set => this.SetProperty(ref _kontaktVorname, value);
    }

    /// <summary>
    /// Nachname des Ansprechpartners
    /// </summary>
    public string? KontaktNachname
    {
        get => _kontaktNachname;
        set => this.SetProperty(ref _kontaktNachname, value);
    }

    /// <summary>
    /// Startbereich (nicht-Login) Kurzbezeichnung, 3-stellig
    /// </summary>
    public string? BereichKennung
    {
        get => _bereichKennung;
        set => this.SetProperty(ref _bereichKennung, value);
    }

    /// <summary>
    /// E-Mail-Adresse des Bereichs
    /// </summary>
    [MaxLength(255, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [EmailAddress(ErrorMessageResourceName = nameof(LokalisierungDto.KontaktEmailNichtGueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Email
    {
        get => _email;
        // Same empty-to-null rule as Telefon: an empty address skips the EmailAddress check, and a
        // filled one may have at most 255 characters.
        set => this.SetPropertyAndValidate(ref _email, value.GetNullOnEmpty());
    }

    /// <summary>
    /// Internetseite des Bereichs
    /// </summary>
    [MaxLength(2000, ErrorMessageResourceName = nameof(LokalisierungDto.FeldZuLang),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [RegularExpression(@"(?i)^(http|https)://.*$", ErrorMessageResourceName = nameof(LokalisierungDto.WebsiteLinkOhneProtokoll),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Webseite
    {
        get => _webseite;
        set => this.SetPropertyAndValidate(ref _webseite, value.GetNullOnEmpty());
    }

    /// <summary>
    /// Logo für Auswertungen
    /// </summary>
    public byte[]? Logo
    {
        get => _logo;
        // The logo bytes are stored without any size or format check.
        set => this.SetProperty(ref _logo, value);
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Prüft, ob das Objekt im aktuellen Zustand gültig ist.
    /// </summary>
    public override void ValidateAll()
    {
        // Unlike BenutzerDto, base.ValidateAll is not called here; only these five fields are
        // checked.
        Validate(Bezeichnung, nameof(Bezeichnung));
        Validate(Nr, nameof(Nr));
        Validate(Webseite, nameof(Webseite));
        Validate(Telefon, nameof(Telefon));
        Validate(Email, nameof(Email));
    }
    #endregion
}
