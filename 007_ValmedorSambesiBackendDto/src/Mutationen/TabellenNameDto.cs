/*
 * Pairs a table name with its translated label. Both must be set at creation.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Mutationen;

public class TabellenNameDto : BaseDto
{
  public required string Name { get; set; }
  public required string Translation { get; set; }
}
