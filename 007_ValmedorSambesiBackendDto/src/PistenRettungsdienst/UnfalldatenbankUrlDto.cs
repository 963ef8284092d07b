/*
 * Carries one optional URL string, set only at initialization.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Pistenrettungsdienst;

public class UnfalldatenbankUrlDto : BaseDto
{
  public string? UnfalldatenbankUrl { get; init; }
}
