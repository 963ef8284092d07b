using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using System;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;

/// <summary>
/// Benutzer-Listen-Datenübertragungsobjekt
/// </summary>
public class BenutzerListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
{
    /// <summary>
    /// Id des Benutzers
    /// </summary>
    public int Id { get; init; }

    /// <summary>
    /// Ist der Benutzer aktiv oder nicht?
    /// </summary>
    public bool IsAktiv { get; init; }

    /// <summary>
    /// Benutzername des Benutzers
    /// </summary>
    public string? Kuerzel { get; init; }

    /// <summary>
    /// Vorname der Person
    /// </summary>
    public string? Vorname { get; init; }

    /// <summary>
    /// Nachname der Person
    /// </summary>
    public string? Nachname { get; init; }

    /// <summary>
    /// Benutzerrolle
    /// </summary>
    public EBenutzerRollenTyp BenutzerRollenTypId { get; init; }

    /// <summary>
    /// Benutzerrolle
    /// </summary>
    public string? BenutzerRollenTypBezeichnung { get; init; }

    /// <summary>
    /// Bezeichnung der Sprache
    /// </summary>
    public string? SpracheBezeichnung { get; init; }

    /// <summary>
    /// E-Mail-Adresse im Sinne von: E-Mail-Adresse 1
    /// </summary>
    public string? Email { get; init; }

    /// <summary>
    /// Azure AD Object ID des Benutzers (ACTIVE_DIRECTORY)
    /// </summary>
    public Guid? AzureObjectId { get; init; }

    /// <summary>
    /// Bemerkung
    /// </summary>
    public string? Bemerkung { get; init; }

    /// <summary>
    /// Wenn regelmässig das gleiche Objekt zu sehen,
    /// zu bearbeiten ist, wird diese Konfiguration gespeichert
    /// </summary>
    public bool BenutzerprofilSpeichern { get; init; }

    /// <summary>
    /// Bezeichnung des Bereichs, mit der man sich anmeldet.
    /// </summary>
    public string? StartBereichBezeichnung { get; init; }

    /// <summary>
    /// Kommaseparierte Liste der sichtbaren Module
    /// </summary>
    public string? SichtbareModuleBezeichnungen { get; init; }

    /// <summary>
    /// Bezeichnung der Modulreiter, mit der man sich anmeldet
    /// </summary>
    public string? StartModulBezeichnung { get; init; }

    /// <summary>
    /// Sichtbarkeit im Login-Bildschirm der Benutzerverwaltung
    /// </summary>
    public bool BenutzerverwaltungAnzeigen { get; init; }

    /// <summary>
    /// Sichtbarkeit im Login-Bildschirm der Unfalldaten
    /// </summary>
    public bool IsUnfalldatenSichtbar { get; init; }

    /// <summary>
    /// Anzeige in der Mobile-App, ob das Modulübersicht sauf den Button sein soll oder nicht. 
    /// </summary>
    public bool ModuluebersichtAnzeigen { get; init; }

    /// <summary>
    /// Anzeige in der Mobile-App, ob der Bildschirm sauf den Button ist oder nicht. 
    /// </summary>
    public bool VerwaltungAnzeigen { get; init; }

    /// <summary>
    /// Microsoft-Login-E-Mail-Adresse des Benutzers
    /// </summary>
    public string? MicrosoftLoginEmail { get; init; }

    /// <summary>
    /// Der formatierte Zeitpunkt, wann der Datensatz erfasst wurde
    /// </summary>
    [KindUnspecified]
    public DateTime ErfasstAm { get; init; }
}
