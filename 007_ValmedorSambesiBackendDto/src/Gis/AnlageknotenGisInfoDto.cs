/*
 * Links a plant node to a GIS layer, GIS object and map extent. Only the node id is required.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class AnlageknotenGisInfoDto : BaseDto
{
    public required int LinkedAnlageknotenId { get; init; }
    public int? GisLayerId { get; init; }
    public string? GisObjektId { get; init; }
    public ExtentDto? Extent { get; init; }
}
