using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;

/// <summary>
/// Bereich-Listen-Datenübertragungsobjekt
/// </summary>
public class BereichEinstellungenListDto : BaseDto, Interfaces.IIdDto
{
    /// <summary>
    /// Ist der Bereich der Standardbereich der Hauptstammdaten?
    /// </summary>
    public bool IsStandard { get; init; }

    /// <summary>
    /// Veraltete Ordnungsnummer des Bereichs.
    /// </summary>
    public int Nr { get; init; }

    /// <summary>
    /// Bezeichnung des Bereichs.
    /// </summary>
    public string Bezeichnung { get; init; } = null!;

    /// <summary>
    /// Titel der Gesellschaft
    /// </summary>
    public required string? Gesellschaftsname { get; init; }

    /// <summary>
    /// Adresse des Bereichs.
    /// </summary>
    public string? Adresse { get; init; }

    /// <summary>
    /// Ort des Bereichs.
    /// </summary>
    public string? Ort { get; init; }

    /// <summary>
    /// Telefonnummer des Bereichs
    /// </summary>
    public string? Telefon { get; init; }

    /// <summary>
    /// E-Mail-Adresse des Bereichs
    /// </summary>
    public string? Email { get; init; }

    /// <summary>
    /// Webseite des Bereichs
    /// </summary>
    public string? Webseite { get; init; }

    /// <summary>
    /// Einstellung: Hat das Bereich ein Logo?
    /// </summary>
    public bool HatLogo { get; init; }

    /// <summary>
    /// Vorname des Ansprechpartners
    /// </summary>
    public string? KontaktVorname { get; init; }

    /// <summary>
    /// Nachname des Ansprechpartners
    /// </summary>
    public string? KontaktNachname { get; init; }

    /// <summary>
    /// Id des Bereichs.
    /// </summary>
    public int Id { get; init; }
}
