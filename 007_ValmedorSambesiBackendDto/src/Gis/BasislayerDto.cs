/*
 * Describes one base map layer: name, group, source path, layer type, visibility and legend flag.
 * Layers may be null here, whereas KartenlayerDto defaults it to an empty string.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class BasislayerDto : BaseDto
{
    public string Bezeichnung { get; init; } = string.Empty;
    public string Gruppenname { get; init; } = string.Empty;
    public string Path { get; init; } = string.Empty;
    public Domain.Enums.Gis.EGisLayerTyp GisLayerTypId { get; init; }
    public int Id { get; init; }
    public bool IsVisible { get; init; }
    public string? Layers { get; init; }    // Layer Ids, nur für Servicelayers (MapAndFeatureServer, ImageServer)
    public bool ShowInLegend { get; init; }
}
