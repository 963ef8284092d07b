namespace Valmedor.SambesiBackend.Dto.Public;

/// <inheritdoc />
///  Wofür:
///     generisches DTO für einzelne Identifier (z.B.: NFC-Tag)
///  Umfang:
///     Enthält einen Identifier
///
/// work items: 1023956
/// </summary>
public class IdentifierDto
{
    public required string Identifier { get; init; }
}
