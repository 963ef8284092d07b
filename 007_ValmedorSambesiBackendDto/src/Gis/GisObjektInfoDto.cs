/*
 * Holds the optional id of the plant node linked to a GIS object.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class GisObjektInfoDto : BaseDto
{
    public int? LinkedAnlageknotenId { get; init; }
}
