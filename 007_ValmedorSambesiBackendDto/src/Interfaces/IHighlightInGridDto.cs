/*
 * Lets a grid ask a DTO whether a named property's cell is highlighted.
 */
namespace Valmedor.SambesiBackend.Dto.Interfaces;

public interface IHighlightInGridDto
{
  bool HighlightCell(string propertyName);
}
