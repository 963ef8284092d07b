/*
 * Read-only list row for a user shown in the Dienste settings, with status, role, language and
 * contact fields.
 */
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;

public class DienstBenutzerListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
{
    public int Id { get; init; }
    public bool IsAktiv { get; init; }
    /// <summary>
    /// Kuerzel defaults to empty, never null; the other text fields may be null.
    /// </summary>
    public string Kuerzel { get; init; } = string.Empty;
    public string? Vorname { get; init; }
    public string? Nachname { get; init; }
    public EBenutzerRollenTyp BenutzerRollenTypId { get; init; }
    public string? BenutzerRollenTypBezeichnung { get; init; }
    public string? SpracheBezeichnung { get; init; }
    public string? Email { get; init; }
}
