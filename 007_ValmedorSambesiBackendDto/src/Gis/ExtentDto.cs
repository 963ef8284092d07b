/*
 * Rectangular map extent given by minimum and maximum X and Y plus an integer spatial reference.
 * Every value must be set at creation.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class ExtentDto : BaseDto
{
    public required double XMin { get; init; }
    public required double YMin { get; init; }
    public required double XMax { get; init; }
    public required double YMax { get; init; }
    public required int    SpatialReference { get; init; }
}
