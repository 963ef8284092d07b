/*
 * Wraps one optional map extent, which may be null.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class BereichZoomstufeDto : BaseDto
{
    public ExtentDto? Extent { get; init; }
}
