using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.User;

/// <inheritdoc />
///  Wofür:
///    Dto für eine Desktop - Einstellung
///  Umfang:
///    Enthält ALLE Felder einer Desktop - Einstellung
///
/// work items:962097882
/// </summary>
public class DesktopEinstellungDto : BaseDto
{
    public required string Group { get; init; }
    public required string Key { get; init; }
    /// <summary>
    /// Value is the only mutable member and may be null. Group and Key are fixed at creation.
    /// </summary>
    public string? Value { get; set; }
}
