/*
 * Contract for loading base and configured layers into a map, and for loading features inside a
 * visible envelope at a given scale. It exposes the resulting config-to-layer dictionary.
 */
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Valmedor.SambesiBackend.Dto.Gis;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;

public interface IGisLayerManager
{
    IReadOnlyDictionary<KartenlayerDto, Layer> CurrentKartenlayers { get; }

    Task LoadBaseAndKartenlayerAsync(Map map, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken);
    Task LoadFeatureLayerFeaturesInEnvelopeAsync(Envelope gisMapViewVisibleArea, double gisMapScale, IGisErrorNotifier errorNotifier);
}
