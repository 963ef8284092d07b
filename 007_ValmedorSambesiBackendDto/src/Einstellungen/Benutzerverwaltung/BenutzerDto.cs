using System.Collections.Generic;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;

/// <summary>
/// Dto für den Benutzer mit komplexen Abhängigkeiten wie Benutzergruppen, benutzergruppenkategorien, Sprachen.
/// </summary>
public class BenutzerDto : AddEditBaseDto
{
    /// <summary>
    /// Benutzername des Benutzers
    /// </summary>
    private string? _benutzername;

    /// <summary>
    /// Benutzerrolle
    /// </summary>
    private EBenutzerRollenTyp _rolle;

    /// <summary>
    /// Initialkennwort des Benutzers
    /// </summary>
    private string? _kennwortHash;

    /// <summary>
    /// Microsoft-Login-E-Mail-Adresse für Azure AD Authentifizierung
    /// </summary>
    private string? _microsoftLoginEmail;

    /// <summary>
    /// Azure AD Object ID des Benutzers (ACTIVE_DIRECTORY)
    /// </summary>
    private Guid? _azureObjectId;

    /// <summary>
    /// Vorname der Person
    /// </summary>
    private string? _vorname;

    /// <summary>
    /// Nachname der Person
    /// </summary>
    private string? _nachname;

    /// <summary>
    /// Sprach-Id des Benutzers
    /// </summary>
    private int _spracheId;

    /// <summary>
    /// E-Mail-Adresse des Benutzers
    /// </summary>
    private string? _email;

    /// <summary>
    /// Eingabefeld, zum Speichern, ob der Benutzer aktiv ist oder nicht.
    /// </summary>
    private bool _isAktiv;

    /// <summary>
    /// Wenn regelmässig das gleiche Objekt zu sehen,
    /// zu bearbeiten ist, wird diese Konfiguration gespeichert
    /// </summary>
    private bool _benutzerprofilSpeichern;

    /// <summary>
    /// Bemerkung
    /// </summary>
    private string? _bemerkung;

    /// <summary>
    /// Collection, die alle sichtbaren Module für diesen Vertragspartner
    /// für diesen Mandanten speichert.
    /// </summary>
    private ICollection<IdDto> _sichtbareModule = new List<IdDto>();

    /// <summary>
    /// Collection, die alle sichtbaren Dienste für diesen Vertragspartner
    /// für diesen Mandanten speichert.
    /// </summary>
    private ICollection<IdDto> _sichtbareDienste = new List<IdDto>();

    /// <summary>
    /// Tragen Sie hier, das Modul ein, mit dem sich der Benutzer nach dem Login anmelden soll.
    /// </summary>
    private EKonfigurationModule? _startModul;

    /// <summary>
    /// Tragen Sie hier, der Bereich ein, mit dem sich der Benutzer nach dem Login anmelden soll.
    /// </summary>
    private int _startBereichId;

    /// <summary>
    /// Ob in der Logonmaske die Benutzerverwaltung direkt ausgewählt ist.
    /// </summary>
    private bool _benutzerverwaltungAnzeigen;

    /// <summary>
    /// Ob der Benutzer in der Sanierungsliste Unfalldaten sehen darf
    /// </summary>
    private bool _isUnfalldatenSichtbar;

    /// <summary>
    /// Collection, die alle sichtbaren Anlagen für diesen Benutzer speichert.
    /// </summary>
    private ICollection<IdDto> _sichtbareAnlagen = new List<IdDto>();

    /// <summary>
    /// Ob der mobile Benutzer das Modulübersicht sehen soll.
    /// </summary>
    private bool _mobileModuluebersichtAnzeigen;

    /// <summary>
    /// Ob der mobile Benutzer den Verwaltungsbildschirm sehen soll.
    /// </summary>
    private bool _mobileVerwaltungAnzeigen;

    /// <summary>
    /// Ob der mobile Benutzer alle Mutationen in der Aufgabenliste sehen soll.
    /// </summary>
    private bool _isAlleMutationenAnzeigenSichtbar;

    /// <summary>
    /// Benutzername des Benutzers
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.BenutzerBenutzernameErforderlich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Benutzername
    {
        // Benutzername is required, so a null or empty value is reported at once through
        // SetPropertyAndValidate rather than only when ValidateAll runs.
        get => _benutzername;
        set => this.SetPropertyAndValidate(ref _benutzername, value);
    }

    /// <summary>
    /// Benutzerrolle
    /// </summary>
    [ValidEnum("BenutzerRolleNichtGueltig",
        EBenutzerRollenTyp.Administrator,
        EBenutzerRollenTyp.Benutzer,
        EBenutzerRollenTyp.TechnischerLeiter,
        EBenutzerRollenTyp.SachbearbeiterTechnischerLeiter,
        EBenutzerRollenTyp.Webservice)]
    public EBenutzerRollenTyp Rolle
    {
        get => _rolle;
        // The role is checked against the fixed list in ValidEnum; any role value not named there
        // is reported under the resource key "BenutzerRolleNichtGueltig".
        set => this.SetPropertyAndValidate(ref _rolle, value);
    }

    /// <summary>
    /// Initialkennwort des Benutzers
    /// </summary>
    [StringLength(64, MinimumLength = 64, ErrorMessageResourceName = nameof(LokalisierungDto.BenutzerKennwortHashNichtGueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? KennwortHash
    {
        get => _kennwortHash;
        // The hash must be exactly 64 characters (minimum and maximum are both 64); shorter or
        // longer strings fail validation. Null is not rejected here because StringLength does not
        // check null values.
        set => this.SetPropertyAndValidate(ref _kennwortHash, value);
    }

    /// <summary>
    /// Microsoft-Login-E-Mail-Adresse für Azure AD Authentifizierung
    /// </summary>
    public string? MicrosoftLoginEmail
    {
        get => _microsoftLoginEmail;
        // No validation is run for the Microsoft login address, so any string, including an empty
        // one, is accepted as given.
        set => this.SetProperty(ref _microsoftLoginEmail, value);
    }

    /// <summary>
    /// Azure AD Object ID des Benutzers (ACTIVE_DIRECTORY)
    /// </summary>
    public Guid? AzureObjectId
    {
        get => _azureObjectId;
        set => this.SetProperty(ref _azureObjectId, value);
    }

    /// <summary>
    /// Vorname der Person
    /// </summary>
    public string? Vorname
    {
        get => _vorname;
        set => this.SetProperty(ref _vorname, value);
    }

    /// <summary>
    /// Nachname der Person
    /// </summary>
    public string? Nachname
    {
        get => _nachname;
        set => this.SetProperty(ref _nachname, value);
    }

    /// <summary>
    /// Sprach-Id des Benutzers
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.BenutzerSpracheIdErforderlich),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int SpracheId
    {
        get => _spracheId;
        // SpracheId must be at least 1; the default value 0 therefore fails validation until a
        // language is set.
        set => this.SetPropertyAndValidate(ref _spracheId, value);
    }

    /// <summary>
    /// E-Mail-Adresse des Benutzers
    /// </summary>
    [EmailAddress(ErrorMessageResourceName = nameof(LokalisierungDto.BenutzerEmailNichtGueltig),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string? Email
    {
        get => _email;
        set
        {
            // Blank or whitespace-only input is stored as null, so the optional address field
            // stays empty instead of failing the EmailAddress check on "" or "  ".
            if (string.IsNullOrWhiteSpace(value))
            {
                this.SetPropertyAndValidate(ref _email, null);
            }
            else
            {
                this.SetPropertyAndValidate(ref _email, value);
            }
        }
    }

    /// <summary>
    /// Eingabefeld, zum Speichern, ob der Benutzer aktiv ist oder nicht.
    /// </summary>
    public bool IsAktiv
    {
        get => _isAktiv;
        set => this.SetProperty(ref _isAktiv, value);
    }

    /// <summary>
    /// Wenn regelmässig das gleiche Objekt zu sehen,
    /// zu bearbeiten ist, wird diese Konfiguration gespeichert
    /// </summary>
    public bool BenutzerprofilSpeichern
    {
        get => _benutzerprofilSpeichern;
        set => this.SetProperty(ref _benutzerprofilSpeichern, value);
    }

    /// <summary>
    /// Bemerkung
    /// </summary>
    public string? Bemerkung
    {
        get => _bemerkung;
        set => this.SetProperty(ref _bemerkung, value);
    }

    /// <summary>
    /// Collection, die alle sichtbaren Module für diesen Vertragspartner
    /// für diesen Mandanten speichert.
    /// </summary>
    public ICollection<IdDto> SichtbareModule
    {
        get => _sichtbareModule;
        // The setter swaps the whole collection reference; changes made inside an existing
        // collection go through no setter and raise no change.
        set => this.SetProperty(ref _sichtbareModule, value);
    }

    /// <summary>
    /// Collection, die alle sichtbaren Dienste für diesen Vertragspartner
    /// für diesen Mandanten speichert.
    /// </summary>
    public ICollection<IdDto> SichtbareDienste
    {
        get => _sichtbareDienste;
        set => this.SetProperty(ref _sichtbareDienste, value);
    }

    /// <summary>
    /// Tragen Sie hier, das Modul ein, mit dem sich der Benutzer nach dem Login anmelden soll.
    /// </summary>
    [ValidEnum("FeldXUngueltig")]
    public EKonfigurationModule? StartModul
    {
        get => _startModul;
        // With no values passed to ValidEnum, the accepted range comes from the attribute itself.
        // Null is allowed because the property is nullable.
        set => this.SetPropertyAndValidate(ref _startModul, value);
    }

    /// <summary>
    /// Tragen Sie hier, der Bereich ein, mit dem sich der Benutzer nach dem Login anmelden soll.
    /// </summary>
    public int StartBereichId
    {
        get => _startBereichId;
        // StartBereichId has no Range check, so 0 is accepted here, unlike SpracheId.
        set => this.SetProperty(ref _startBereichId, value);
    }

    /// <summary>
    /// Ob in der Logonmaske die Benutzerverwaltung direkt ausgewählt ist.
    /// </summary>
    public bool BenutzerverwaltungAnzeigen
    {
        get => _benutzerverwaltungAnzeigen;
        set => this.SetProperty(ref _benutzerverwaltungAnzeigen, value);
    }

    /// <summary>
    /// Ob der Benutzer in der Sanierungsliste Unfalldaten sehen darf
    /// </summary>
    public bool IsUnfalldatenSichtbar
    {
        get => _isUnfalldatenSichtbar;
        set => this.SetProperty(ref _isUnfalldatenSichtbar, value);
    }

    /// <summary>
    /// Ob der Benutzer alle Mutationen in der Aufgabenliste sehen soll.
    /// </summary>
    public bool IsAlleMutationenAnzeigenSichtbar
    {
        get => _isAlleMutationenAnzeigenSichtbar;
        set => this.SetProperty(ref _isAlleMutationenAnzeigenSichtbar, value);
    }

    /// <summary>
    /// Ob der mobile Benutzer das Modulübersicht sehen soll.
    /// </summary>
    public bool MobileModuluebersichtAnzeigen
    {
        get => _mobileModuluebersichtAnzeigen;
        set => this.SetProperty(ref _mobileModuluebersichtAnzeigen, value);
    }

    /// <summary>
    /// Ob der mobile Benutzer den Verwaltungsbildschirm sehen soll.
    /// </summary>
    public bool MobileVerwaltungAnzeigen
    {
        get => _mobileVerwaltungAnzeigen;
        set => this.SetProperty(ref _mobileVerwaltungAnzeigen, value);
    }

    /// <summary>
    /// Collection, die alle sichtbaren Anlagen für diesen Benutzer speichert.
    /// </summary>
    public ICollection<IdDto> SichtbareAnlagen
    {
        get => _sichtbareAnlagen;
        set => this.SetProperty(ref _sichtbareAnlagen, value);
    }
    #region Methoden

    /// <summary>
    /// Prüft, ob das Objekt im aktuellen Zustand gültig ist.
    /// </summary>
    public override void ValidateAll()
    {
        // The base checks run first, and then the three fields with validation rules that this
        // class adds.
        base.ValidateAll();

        // Only these three properties are re-validated here; Rolle, KennwortHash and StartModul
        // are checked only when their setters run.
        Validate(Benutzername, nameof(Benutzername));
        Validate(SpracheId, nameof(SpracheId));
        Validate(Email, nameof(Email));
    }
    #endregion
}
