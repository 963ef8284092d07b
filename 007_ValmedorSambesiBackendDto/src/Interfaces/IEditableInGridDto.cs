namespace Valmedor.SambesiBackend.Dto.Interfaces;

/// <summary>
/// Marks a DTO whose values are edited directly in a grid.
/// </summary>
public interface IEditableInGridDto
{
}
