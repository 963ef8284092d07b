/*
 * Read-only description of a task for the public interface. It holds text fields and the list of
 * measurements expected for the task. That list starts empty rather than null.
 */
namespace Valmedor.SambesiBackend.Dto.Public;

public class TaskDefinitionDto
{
  public string? TaskIdentifier { get; init; }
  public string? System { get; init; }
  public string? SystemNode { get; init; }
  public string? NumberAndTaskDesignation { get; init; }
  public string? Helptext { get; init; }
  public IList<MeasurementTaskDefinitionDto> Measurements { get; set; } = [];
}
