using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

/// <inheritdoc cref="BaseDto" />
/// <summary>
///  Wofür:
///    DTO zur Anzeige und Anfügen von Benutzern an Anlagen
///  Umfang:
///    Enthält alle benötigten Properties, um Benutzer als Liste anzuzeigen, die auf Anlagen erfasst werden können
///
/// work items: 1024073
/// </summary>
public class AnlageBenutzerListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
{
    /// <summary>
    /// Every property is init-only, so an entry cannot change after it is built. Id and IsAktiv
    /// also satisfy IIdDto and IDtoWithIsAktivProperty.
    /// </summary>
    public int Id { get; init; }
    public bool IsAktiv { get; init; }
    public string? Vorname { get; init; }
    public string? Nachname { get; init; }
    public string Kuerzel { get; init; } = string.Empty;
    public EBenutzerRollenTyp BenutzerRollenTypId { get; init; }
    public string? BenutzerRollenTypBezeichnung { get; init; }
    public string? SpracheBezeichnung { get; init; }
    public string? Email { get; init; }
}
