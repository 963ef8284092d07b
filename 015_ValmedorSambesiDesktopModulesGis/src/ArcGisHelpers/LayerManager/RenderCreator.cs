using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using System.Drawing;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;

/// <summary>
/// Creates <see cref="Renderer"/> based on the given <see cref="FeatureTable"/>.
/// </summary>
public class RenderCreator
{
    /// <summary>
    /// The symbols are shared static instances reused by every renderer created here, so changing
    /// one changes all WFS layers.
    /// </summary>
    private static readonly SimpleLineSymbol WfsLineMarkerSymbol =
        new(SimpleLineSymbolStyle.Solid, Color.Black, 2);

    private static readonly SimpleMarkerSymbol WfsPointMarkerSymbol =
        new(SimpleMarkerSymbolStyle.Circle, Color.Black, 10);

    /// <summary>
    /// Polygons use the same line symbol as their outline, so edges match line features.
    /// </summary>
    private static readonly SimpleFillSymbol WfsPolygonFillSymbol =
        new(SimpleFillSymbolStyle.Solid, Color.Black, WfsLineMarkerSymbol);

    /// <summary>
    /// Gets a renderer based on the <see cref="FeatureTable"/>.
    /// </summary>
    /// <param name="featureTable">featuretable for which the renderer should be determined.</param>
    /// <returns>a renderer if one has been implemented for the <see cref="FeatureTable"/>, null if not.</returns>
    public static Renderer? GetRendererForFeatureTable(FeatureTable featureTable)
    {
        // The geometry type is only known once the table has loaded its metadata; before that no
        // renderer matches and null is returned.
        var geometryType = featureTable.GeometryType;

        // Returning null tells callers to keep the layer's existing renderer, as done after each
        // refresh.
        return geometryType switch
        {
            GeometryType.Multipoint or GeometryType.Point => new SimpleRenderer(WfsPointMarkerSymbol),
            GeometryType.Polygon or GeometryType.Envelope => new SimpleRenderer(WfsPolygonFillSymbol),
            GeometryType.Polyline => new SimpleRenderer(WfsLineMarkerSymbol),
            _ => null,
        };
    }
}
