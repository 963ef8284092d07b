/*
 * Contract for finding a feature at a map screen point across the given layer configs. The result
 * reports whether one was found, and errors go to the notifier.
 */
using System.ComponentModel;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI.Controls;
using Valmedor.SambesiBackend.Dto.Gis;
using Windows.Foundation;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Identify;

public interface IFeatureIdentifier: INotifyPropertyChanged
{
    Task<bool> IdentifyFeatureAsync(MapView mapView, Point screenPoint, IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken);
}
