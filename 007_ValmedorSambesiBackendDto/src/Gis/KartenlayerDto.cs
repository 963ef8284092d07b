/*
 * Describes one map layer with name, group, service layer ids, type, path, visibility and legend
 * flag, plus minimum scale, a selectable flag and an attribute key name. Text properties default
 * to empty strings, except AttributeKeyName, which stays null unless set.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Gis;

public class KartenlayerDto : BaseDto
{
    public string Bezeichnung { get; init; } = string.Empty;
    public string Gruppenname { get; init; } = string.Empty;
    public string Layers { get; init; } = string.Empty;    // Layer Ids, nur für Servicelayers (MapAndFeatureServer, ImageServer)
    public Domain.Enums.Gis.EGisLayerTyp GisLayerTypId { get; init; }
    public int Id { get; init; }
    public bool IsVisible { get; init; }
    public double? MinScale { get; init; }
    public string Path { get; init; } = string.Empty;
    public bool ShowInLegend { get; init; }
    public bool IsSelektierbar { get; init; }
    public string AttributeKeyName { get; init; }
}
