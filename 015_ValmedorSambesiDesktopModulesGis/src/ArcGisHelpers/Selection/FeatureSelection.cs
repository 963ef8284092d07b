using System.Collections.ObjectModel;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Prism.Mvvm;
using Valmedor.SambesiBackend.Dto.Gis;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

/// <summary>
/// The one feature selection shared by the map view model, the feature identifier and the asset node handler.
/// Each selection runs as a process: a new process cancels the running one and clears the selection, so only
/// the latest click or node change can select a feature.
/// </summary>
public class FeatureSelection : BindableBase, IFeatureSelection
{
    private bool _isFeatureSelected;
    private string? _selectedFeatureLayerName;
    private bool _isSelectionInProgress;
    private SelectionProcess? _currentProcess;

    public bool IsFeatureSelected
    {
        get => _isFeatureSelected;
        private set => SetProperty(ref _isFeatureSelected, value);
    }

    public ObservableCollection<FeatureAttribute> SelectedFeatureAttributes { get; } = [];

    public string? SelectedFeatureLayerName
    {
        get => _selectedFeatureLayerName;
        private set => SetProperty(ref _selectedFeatureLayerName, value);
    }

    public bool IsSelectionInProgress
    {
        get => _isSelectionInProgress;
        private set => SetProperty(ref _isSelectionInProgress, value);
    }

    public void SelectFeature(KartenlayerDto layerConfig, Layer layer, GeoElement selectedGeoElement)
    {
        if (layer is FeatureLayer featureLayer && selectedGeoElement is Feature feature)
            featureLayer.SelectFeature(feature);

        SelectedFeatureAttributes.Clear();
        foreach (var (name, value) in selectedGeoElement.Attributes)
            SelectedFeatureAttributes.Add(new FeatureAttribute(name, value));

        SelectedFeatureLayerName = layerConfig.Bezeichnung;
        IsFeatureSelected = true;
    }

    public Task<IFeatureSelection.IFeatureSelectionProcess> StartNewSelectionProcessAsync(IEnumerable<Layer> activeLayers, CancellationToken cancellationToken)
    {
        _currentProcess?.Cancel();

        foreach (var featureLayer in activeLayers.OfType<FeatureLayer>())
            featureLayer.ClearSelection();
        SelectedFeatureAttributes.Clear();
        SelectedFeatureLayerName = null;
        IsFeatureSelected = false;

        var process = new SelectionProcess(this, CancellationTokenSource.CreateLinkedTokenSource(cancellationToken));
        _currentProcess = process;
        IsSelectionInProgress = true;
        return Task.FromResult<IFeatureSelection.IFeatureSelectionProcess>(process);
    }

    /// <summary>
    /// Only the running process ends the selection in progress; a superseded one leaves the newer alone.
    /// </summary>
    private void End(SelectionProcess process)
    {
        if (_currentProcess != process)
            return;

        _currentProcess = null;
        IsSelectionInProgress = false;
    }

    private sealed class SelectionProcess : IFeatureSelection.IFeatureSelectionProcess
    {
        private readonly FeatureSelection _owner;
        private readonly CancellationTokenSource _cancellationTokenSource;

        public SelectionProcess(FeatureSelection owner, CancellationTokenSource cancellationTokenSource)
        {
            _owner = owner;
            _cancellationTokenSource = cancellationTokenSource;
            CancellationToken = cancellationTokenSource.Token;
        }

        public CancellationToken CancellationToken { get; }

        public void Cancel() => _cancellationTokenSource.Cancel();

        public void Dispose()
        {
            _owner.End(this);
            _cancellationTokenSource.Dispose();
        }
    }
}
