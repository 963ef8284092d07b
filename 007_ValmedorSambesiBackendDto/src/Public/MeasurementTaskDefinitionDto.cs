/*
 * Read-only description of a measurement: its identifier, label and unit.
 */
namespace Valmedor.SambesiBackend.Dto.Public;

public class MeasurementTaskDefinitionDto
{
  public string? MeasurementDefinitionIdentifier { get; init; }
  public string? Designation { get; init; }
  public string? Unit { get; init; }
}
