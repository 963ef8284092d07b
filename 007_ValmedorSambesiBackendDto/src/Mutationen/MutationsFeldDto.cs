/*
 * Holds one changed field of a change record as its name plus old and new values, all nullable
 * strings.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Mutationen;

public class MutationsFeldDto : BaseDto
{
  public int MutationsFeldId { get; set; }
  public string? FeldName { get; set; }
  public string? WertAlt { get; set; }
  public string? WertNeu { get; set; }
}
