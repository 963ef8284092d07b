/*
 * Contract for the current feature selection. It offers bindable state about the selected feature,
 * its attributes and its layer name, and a call that selects a geo element on a layer. A start
 * call returns a disposable process whose token governs one selection run.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Valmedor.SambesiBackend.Dto.Gis;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

public interface IFeatureSelection: INotifyPropertyChanged
{
    bool IsFeatureSelected { get; }
    ObservableCollection<FeatureAttribute> SelectedFeatureAttributes { get; }
    string? SelectedFeatureLayerName { get; }
    bool IsSelectionInProgress { get; }

    void SelectFeature(KartenlayerDto layerConfig, Layer layer, GeoElement selectedGeoElement);
    Task<IFeatureSelectionProcess> StartNewSelectionProcessAsync(IEnumerable<Layer> activeLayers, CancellationToken cancellationToken);

    public interface IFeatureSelectionProcess : IDisposable
    {
        CancellationToken CancellationToken { get; }
    }
}
