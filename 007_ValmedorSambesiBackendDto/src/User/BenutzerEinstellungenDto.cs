using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.User;

/// <inheritdoc />
///  Wofür:
///    Dto für den Abruf der benutzerspezifischen Einstellungen
///  Umfang:
///    Enthält ALLE Einstellungsinformationen des abfragenden Benutzers
///
/// work items:962097882
/// </summary>
public class BenutzerEinstellungenDto : BaseDto
{
    public required bool BenutzerProfilSpeichern { get; init; }
    /// <summary>
    /// Required, so a payload without it is rejected. An empty list is still accepted.
    /// </summary>
    public required List<DesktopEinstellungDto> Einstellungen { get; init; }
}
