using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Gis.Events;

/// <summary>
/// Prism event asking the map view to show the given geometry (a selected feature or a stored extent).
/// </summary>
public class ZoomToGeometryEvent : PubSubEvent<Esri.ArcGISRuntime.Geometry.Geometry>
{
}
