/*
 * View model behind the GIS container view: it owns the ArcGIS Map, fills it through the layer
 * manager and reacts to MapView events that the view forwards to it. LoadMap clears credentials
 * and errors, loads base and map layers, groups the operational layers by name for the layer list,
 * then runs the Anlageknoten-change handling. Panning, zooming and WFS layers becoming active load
 * the features inside the visible extent, and pointer moves update a coordinate text. A successful
 * identify or node change switches the side pane to the attribute list. Once the MapView has
 * loaded, its current viewpoint can be saved to the backend for a node or a Bereich, depending on
 * user policies.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UI.Controls;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Gis;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Authentication;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Identify;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;
using Valmedor.SambesiDesktop.Modules.Gis.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

public class ContainerGisVm : ContainerViewModel, IGisErrorNotifier
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<LocGis> _stringLocalizer;
    private readonly ILogger<ContainerGis> _logger;
    private readonly IGisLayerManager _layerManager;
    private readonly ISambesiBackendClient _backendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IBenutzerInfoService _benutzerInfoService;
    /// <summary>
    /// Set in SambesiMapViewLoaded; while it is null, CanSaveZoomstufe returns false and
    /// SaveZoomstufe returns without saving.
    /// </summary>
    private Func<Viewpoint>? _getMapViewPointFunc;

    private Map? _map;
    private string? _mausKoordinaten;
    private ObservableCollection<GroupedLayer> _groupedKartenlayer = [];
    private NavigationViewItem? _selectedNavigationViewItem;
    /// <summary>
    /// The only navigation item; IdentifyFeature and OnSelectedAnlageknotenChanged select it to
    /// show the FeatureAttributeList page named in its Tag.
    /// </summary>
    private readonly NavigationViewItem _gisAttributeNavigationItem;

    public DelegateCommand LoadMapCommand { get; }
    public DelegateCommand<MapView> LoadFeaturesInEnvelopeCommand { get; }
    public DelegateCommand SaveZoomstufeCommand { get; }

    /// <summary>
    /// Not bound by the view; it runs from Reload and at the end of LoadMap.
    /// </summary>
    private DelegateCommand OnSelectedAnlageknotenChangedCommand { get; }
    /// <summary>
    /// Filled through DisplayErrorMessage without duplicates and cleared at the start of each
    /// LoadMap.
    /// </summary>
    public ObservableCollection<string> ValidationErrors { get; } = [];

    public Map? Map
    {
        get => _map;
        set => SetProperty(ref _map, value);
    }

    public ObservableCollection<GroupedLayer> GroupedKartenlayer
    {
        get => _groupedKartenlayer;
        set => SetProperty(ref _groupedKartenlayer, value);
    }

    public string? MausKoordinaten
    {
        get => _mausKoordinaten;
        set => SetProperty(ref _mausKoordinaten, value);
    }

    public ObservableCollection<NavigationViewItem> NavigationItems { get; }

    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set => SetProperty(ref _selectedNavigationViewItem, value);
    }

    public IFeatureSelection FeatureSelection { get; }
    public IFeatureIdentifier FeatureIdentifier { get; }
    public ISelectedAnlageKnotenInGisChangedEventHandler AnlageKnotenInGisChangedEventHandler { get; }

    public ContainerGisVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IUiStateManager uiStateManager,
        IValmedorStringLocalizer<LocGis> stringLocalizer,
        ILogger<ContainerGis> logger,
        IGisLayerManager layerManager,
        ISambesiBackendClient backendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        IBenutzerInfoService benutzerInfoService,
        IFeatureSelection featureSelection,
        IFeatureIdentifier featureIdentifier,
        ISelectedAnlageKnotenInGisChangedEventHandler anlageKnotenInGisChangedEventHandler,
        IAuthChallengeHandler authChallengeHandler,
        IEventAggregator eventAggregator)
        : base(commandCreator, uiStateManager)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _stringLocalizer = stringLocalizer;
        _logger = logger;
        _layerManager = layerManager;
        _backendClient = backendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _benutzerInfoService = benutzerInfoService;
        FeatureSelection = featureSelection;
        FeatureIdentifier = featureIdentifier;
        AnlageKnotenInGisChangedEventHandler = anlageKnotenInGisChangedEventHandler;

        Map = new Map();
        _gisAttributeNavigationItem = new NavigationViewItem
        {
            Icon = new SymbolIcon(Symbol.List),
            Tag = typeof(FeatureAttributeList),
        };
        // NavigationItems holds just this one item.
        NavigationItems = [_gisAttributeNavigationItem];

        LoadMapCommand = commandCreatorAsync.CreateAsyncCommand(LoadMap);
        LoadFeaturesInEnvelopeCommand = commandCreatorAsync.CreateAsyncCommand<MapView>(LoadFeaturesInEnvelope);
        SaveZoomstufeCommand = commandCreatorAsync.CreateAsyncCommand(SaveZoomstufe, CanSaveZoomstufe);
        OnSelectedAnlageknotenChangedCommand = commandCreatorAsync.CreateAsyncCommand(OnSelectedAnlageknotenChanged);

        // Layer errors of secured services reach the user through this view model; the handler then answers the
        // runtime's credential challenges.
        authChallengeHandler.GisErrorNotifier = this;
        AuthenticationManager.Current.ChallengeHandler = authChallengeHandler;

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public override void Reload()
    {
        base.Reload();
        // Reload re-runs the node handling and re-evaluates the save command, because
        // CanSaveZoomstufe depends on the selected node id.
        OnSelectedAnlageknotenChangedCommand.Execute();
        SaveZoomstufeCommand.RaiseCanExecuteChanged();
    }

    public void DisplayErrorMessage(string message)
    {
        // A message raised repeatedly, such as the same layer failing twice, is listed only once.
        if (!ValidationErrors.Contains(message))
            ValidationErrors.Add(message);
    }

    private async Task LoadMap()
    {
        // Pending work is cancelled before the map is rebuilt, and the following calls are passed
        // CancellationToken.
        CancelAsyncTasks();
        // With all stored credentials removed, secured services challenge again, so the handler
        // set in the constructor answers afresh for the newly loaded layers.
        await AuthenticationManager.Current.RemoveAndRevokeAllCredentialsAsync();
        ValidationErrors.Clear();
        await _layerManager.LoadBaseAndKartenlayerAsync(Map!, this, CancellationToken);

        // Layers sharing a Name form one group, and the groups are sorted by name; layers named B,
        // A and B give groups A (1 layer) and B (2 layers).
        GroupedKartenlayer = Map!.OperationalLayers
            .GroupBy(ol => ol.Name)
            .OrderBy(ol => ol.Key)
            .Select(l => new GroupedLayer(l.Key, l.ToObservableCollection()))
            .ToObservableCollection();

        // Runs only after the layers exist, since OnSelectedAnlageknotenChanged returns early
        // while CurrentKartenlayers is empty.
        OnSelectedAnlageknotenChangedCommand.Execute();
    }

    private async Task LoadFeaturesInEnvelope(MapView mapView)
    {
        // Skips the request while the view is still drawing, and also when no visible area exists
        // yet.
        if (mapView.DrawStatus == DrawStatus.InProgress)
            return;

        if (mapView.VisibleArea is null)
            return;

        // Passes the visible extent and the current scale so the layer manager can load features
        // for the area on screen.
        await _layerManager.LoadFeatureLayerFeaturesInEnvelopeAsync(mapView.VisibleArea.Extent, mapView.MapScale, this);
    }

    private async Task SaveZoomstufe()
    {
        var viewpoint = _getMapViewPointFunc?.Invoke();

        // Returns without saving if no viewpoint function exists, no viewpoint is returned, or the
        // extent has no spatial reference.
        if (viewpoint?.TargetGeometry.Extent?.SpatialReference == null)
            return;

        // The viewpoint is a CenterAndScale one, so the bounds copied here come from its target
        // geometry's extent, together with the WKID of its spatial reference.
        var extent = new ExtentDto
        {
            XMax = viewpoint.TargetGeometry.Extent.XMax,
            YMax = viewpoint.TargetGeometry.Extent.YMax,
            XMin = viewpoint.TargetGeometry.Extent.XMin,
            YMin = viewpoint.TargetGeometry.Extent.YMin,
            SpatialReference = viewpoint.TargetGeometry.Extent.SpatialReference.Wkid
        };

        // A node id above zero saves against the node, otherwise against the Bereich selection; id
        // 42 gives gis/zoomstufe/anlageknoten/42.
        var requestUrl = _anlageBaumInfoService.SelectedAnlageOrUnterknotenId > 0
            ? $"gis/zoomstufe/anlageknoten/{_anlageBaumInfoService.SelectedAnlageOrUnterknotenId}"
            : $"gis/zoomstufe/bereich/{_anlageBaumInfoService.SelectedBereichAuswahlId}";

        await _backendClient.PutAsync(requestUrl, extent, CancellationToken);
    }

    private bool CanSaveZoomstufe()
    {
        // Each branch checks the write policy for the same case the URL in SaveZoomstufe uses: the
        // node policy when the id is above zero, the Bereich policy otherwise.
        return _getMapViewPointFunc is not null && (_anlageBaumInfoService.SelectedAnlageOrUnterknotenId > 0 && _benutzerInfoService.IsPolicyAllowed("CanWriteVerwaltungAnlagenverwaltung")
                                                    || _anlageBaumInfoService.SelectedAnlageOrUnterknotenId is not > 0 && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche"));
    }

    public void SambesiMapViewLoaded(object sender, RoutedEventArgs e)
    {
        if (sender is not MapView mapView) return;

        // The ??= means only the first loaded MapView is captured, and later Loaded events keep
        // that function.
        _getMapViewPointFunc ??= () => mapView.GetCurrentViewpoint(ViewpointType.CenterAndScale);
        SaveZoomstufeCommand.RaiseCanExecuteChanged();
    }

    public void LayerViewStateChanged(object sender, LayerViewStateChangedEventArgs e)
    {
        switch (e.LayerViewState.Status)
        {
            // Only feature layers backed by a WfsFeatureTable load their extent features when they
            // become active; other statuses are ignored.
            case LayerViewStatus.Active when e.Layer is FeatureLayer { FeatureTable: WfsFeatureTable }:

                if (sender is not MapView mv)
                    return;

                LoadFeaturesInEnvelopeCommand.Execute(mv);
                break;
            case LayerViewStatus.Error:

                var initializationException = e.LayerViewState.Error;
                // The localized text carries the layer id and the exception message, or an empty
                // string when the state has no error.
                var errMsg = _stringLocalizer["LayerNichtInitialisiert", e.Layer.Id, initializationException?.Message ?? string.Empty];
                DisplayErrorMessage(errMsg);
                _logger.LogError(initializationException, "Layer {layerId} could not be initialized", e.Layer.Id);

                break;
        }
    }

    public void MapViewNavigationCompleted(object sender, EventArgs e)
    {
        if (sender is not MapView mapView) return;

        // After each pan or zoom, features are loaded for the new visible area.
        LoadFeaturesInEnvelopeCommand.Execute(mapView);
    }

    public void PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        if (sender is not MapView mapView) return;

        var currentViewpoint = mapView.GetCurrentViewpoint(ViewpointType.CenterAndScale);
        if (currentViewpoint is null) return;

        Windows.Foundation.Point currentPoint = e.GetCurrentPoint(mapView).Position;
        // ScreenToLocation can return null, for example while the view is not ready, which the
        // check below handles.
        MapPoint screenPoint = mapView.ScreenToLocation(currentPoint);

        // Coordinates are rounded to whole units, so X 2600123.6 is shown as 2600124, followed by
        // the WKID.
        if (screenPoint is not null && screenPoint.SpatialReference is not null)
            MausKoordinaten = _stringLocalizer["KoordinatenMitWkid", Math.Round(screenPoint.X, 0), Math.Round(screenPoint.Y, 0), screenPoint.SpatialReference.Wkid];
    }

    public async Task IdentifyFeature(object sender, Windows.Foundation.Point screenPoint)
    {
        if (sender is not MapView mapView) return;

        // Identify runs against the currently loaded Kartenlayers, and a true result switches the
        // pane to the attribute list.
        var idFeature = await FeatureIdentifier.IdentifyFeatureAsync(mapView, screenPoint, _layerManager.CurrentKartenlayers, this, CancellationToken);
        if (idFeature)
            SelectedNavigationViewItem = _gisAttributeNavigationItem;
    }

    private async Task OnSelectedAnlageknotenChanged()
    {
        // Without loaded Kartenlayers nothing happens, which covers a Reload that arrives before
        // LoadMap has finished.
        if (!_layerManager.CurrentKartenlayers.Any())
            return;

        // The returned flag tells whether the handler changed something the attribute list should
        // show.
        var guiUpdateAufEventhandler = await AnlageKnotenInGisChangedEventHandler.OnSelectedAnlageknotenChangedAsync(_layerManager.CurrentKartenlayers, this, CancellationToken);

        if (guiUpdateAufEventhandler)
            SelectedNavigationViewItem = _gisAttributeNavigationItem;
    }
}
