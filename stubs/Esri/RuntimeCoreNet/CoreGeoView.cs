// Stand-in for the native core's geo views (RuntimeCoreNet.GeneratedWrappers.CoreGeoView/CoreMapView/CoreSceneView):
// a view state without a renderer. The map view keeps a center and a resolution (map units per pixel, north up);
// scale is the resolution in meters per pixel at 96 DPI. Identify finds nothing, as nothing is drawn.
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreGeoView : CoreDisposable
    {
        private const double MetersPerInch = 0.0254;
        private ICoreCallback_GeoView_ViewpointChanged _viewpointChanged;
        private ICoreCallback_GeoView_NavigationChanged _navigationChanged;
        private ICoreCallback_GeoView_DrawStatusChanged _drawStatusChanged;
        private protected ICoreCallback_GeoView_LayerViewStateChanged LayerViewStateCallback;
        private ICoreCallback_GeoView_SpatialReferenceChanged _spatialReferenceChanged;

        protected CoreGeoView(int width, int height, float dpiRatio) { Width = width; Height = height; DpiRatio = dpiRatio; }

        public double Width { get; private set; }
        public double Height { get; private set; }
        internal float DpiRatio { get; private set; }
        internal bool Paused { get; set; }
        public bool IsInteracting { get; set; }
        public bool IsNavigating => false;
        public CoreDrawStatus DrawStatus { get; private protected set; } = CoreDrawStatus.Completed;
        /// <summary>
        /// This is fixed at false whatever WrapAroundMode is set to; ArcGIS Runtime reports true
        /// when wraparound is enabled and the map's spatial reference supports it.
        /// </summary>
        public bool IsWrapAroundEnabled => false;
        public SpatialReference SpatialReference { get; private protected set; }
        public CoreTimeExtent TimeExtent { get; set; }
        public CoreGraphicsOverlayCollection GraphicsOverlays { get; set; }
        public CoreImageOverlayCollection ImageOverlays { get; set; } = new();
        public CoreSelectionProperties SelectionProperties { get; set; } = new();
        public CoreViewLabelProperties Labeling { get; set; } = new();
        public CoreGraphicsOverlay SketchOverlay { get; set; }
        public CoreGrid Grid { get; set; }

        /// <summary>Center of the view in map units, and map units per device independent pixel.</summary>
        private protected MapPoint Center;
        public double UnitsPerDIP { get; private protected set; }
        /// <summary>
        /// Map units count as meters whatever the spatial reference, so 1 unit per DIP gives 1 × 96
        /// / 0.0254 ≈ 3780 even in degrees; ArcGIS Runtime converts from the spatial reference's
        /// units first.
        /// </summary>
        public double Scale => Center is null ? double.NaN : UnitsPerDIP * 96 / MetersPerInch;
        public double Rotation { get; private protected set; }

        public void SetDrawStatusChangedCallback(ICoreCallback_GeoView_DrawStatusChanged callback) => _drawStatusChanged = callback;
        public void SetLayerViewStateChangedCallback(ICoreCallback_GeoView_LayerViewStateChanged callback) => LayerViewStateCallback = callback;
        public void SetNavigationChangedCallback(ICoreCallback_GeoView_NavigationChanged callback) => _navigationChanged = callback;
        public void SetSpatialReferenceChangedCallback(ICoreCallback_GeoView_SpatialReferenceChanged callback) => _spatialReferenceChanged = callback;
        public void SetViewpointChangedCallback(ICoreCallback_GeoView_ViewpointChanged callback) => _viewpointChanged = callback;
        /// <summary>
        /// The callback is dropped and AttributionText stays empty, while in ArcGIS Runtime the
        /// view shows its layers' attribution and raises AttributionTextChanged when it changes.
        /// </summary>
        public void SetAttributionChangedCallback(ICoreCallback_GeoView_AttributionChanged callback) { }
        public void SetTimeExtentChangedCallback(ICoreCallback_GeoView_TimeExtentChanged callback) { }

        public void Resize(int width, int height) { Width = width; Height = height; ViewChanged(); }
        public void SetScreenScale(float scaleFactor) => DpiRatio = scaleFactor;
        public void HasValidSize() { }
        public bool IsPaused() => Paused;
        public void Resume(CoreDevice device) => Paused = false;
        public void Pulse() { }
        public string AttributionText => string.Empty;

        /// <summary>The geometry editor is never started here (GeometryEditor.IsStarted stays false), so it takes no input.</summary>
        public bool GeometryEditorInteractionTap(CoreCoordinate2D screenPoint, Esri.ArcGISRuntime.UI.DeviceType deviceType) => false;
        public bool GeometryEditorInteractionDragStart(CoreCoordinate2D screenPoint, Esri.ArcGISRuntime.UI.DeviceType deviceType) => false;
        public void GeometryEditorInteractionDragMove(CoreCoordinate2D screenPoint) { }
        public void GeometryEditorInteractionDragEnd(CoreCoordinate2D screenPoint) { }
        public void GeometryEditorInteractionMouseMove(CoreCoordinate2D screenPoint, Esri.ArcGISRuntime.UI.DeviceType deviceType) { }
        public void GeometryEditorInteractionMouseExit() { }
        public void GeometryEditorInteractionCancel() { }

        /// <summary>The visible extent, or null before a viewpoint and a size are known.</summary>
        internal Envelope VisibleExtent => Center is null || Width <= 0 || Height <= 0 ? null
            : new Envelope(Center.X - Width * UnitsPerDIP / 2, Center.Y - Height * UnitsPerDIP / 2,
                Center.X + Width * UnitsPerDIP / 2, Center.Y + Height * UnitsPerDIP / 2, Center.SpatialReference);

        public CoreViewpoint GetCurrentViewpoint(ViewpointType viewpointType) => Center is null ? null
            : new CoreViewpoint(viewpointType == ViewpointType.CenterAndScale ? new Viewpoint(Center, Scale) : new Viewpoint(VisibleExtent));

        /// <summary>
        /// The viewpoint's rotation is ignored and its geometry is not projected, unlike ArcGIS
        /// Runtime, which applies the rotation and projects the target into the view's spatial
        /// reference.
        /// </summary>
        public void SetViewpoint(CoreViewpoint viewpoint)
        {
            var target = viewpoint.Viewpoint.TargetGeometry;
            if (!double.IsNaN(viewpoint.Viewpoint.TargetScale) && target is MapPoint center)
                SetCenterAndResolution(center, viewpoint.Viewpoint.TargetScale * MetersPerInch / 96);
            else if (target?.Extent is { } extent)
                SetCenterAndResolution(extent.GetCenter(), Math.Max(extent.Width / Math.Max(Width, 1), extent.Height / Math.Max(Height, 1)));
        }

        /// <summary>
        /// The duration is ignored and the view jumps at once; ArcGIS Runtime animates over that
        /// time.
        /// </summary>
        public CoreTask SetViewpointAsync(CoreViewpoint viewpoint, float durationSeconds = 0) { SetViewpoint(viewpoint); return Done(); }

        public CoreTask SetBookmarkAsync(CoreBookmark bookmark) => bookmark.Bookmark.Viewpoint is { } v ? SetViewpointAsync(v.CoreViewpoint) : new CoreTask(false);

        /// <summary>
        /// The image is Width × Height pixels of all-zero bytes, while ArcGIS Runtime returns the
        /// rendered view.
        /// </summary>
        public CoreTask ExportImageAsync() => new(new CoreImage((int)Height, (int)Width, new byte[(int)(Width * Height * 4)]));

        public CoreTask IdentifyLayer(CoreLayer layer, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResults = -1)
            => new(new CoreIdentifyLayerResult(new IdentifyLayerResult(layer.Layer, [], null)));

        public CoreTask IdentifyLayers(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResultsPerLayer = -1) => new(new CoreArray(Array.Empty<object>()));

        public CoreTask IdentifyGraphicsOverlay(CoreGraphicsOverlay overlay, CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResults = -1)
            => new(new CoreIdentifyGraphicsOverlayResult(overlay));

        public CoreTask IdentifyGraphicsOverlays(CoreCoordinate2D screenPoint, double tolerance, bool returnPopupsOnly, int maximumResultsPerOverlay = -1) => new(new CoreArray(Array.Empty<object>()));

        public CoreLayerViewState GetLayerViewState(CoreLayer layer) => StateOf(layer.Layer);

        /// <summary>Screen point (pixels from the top left) to map point, or null before a viewpoint is known.</summary>
        public CoreGeometry ScreenToLocation(CoreCoordinate2D screen) => VisibleExtent is not { } e ? null
            : new CorePoint(new MapPoint(e.XMin + screen.X * UnitsPerDIP, e.YMax - screen.Y * UnitsPerDIP, e.SpatialReference));


        private protected void SetCenterAndResolution(MapPoint center, double unitsPerDip)
        {
            var spatialReferenceChanged = !(center.SpatialReference?.IsEqual(SpatialReference) ?? SpatialReference is null);
            Center = center;
            UnitsPerDIP = unitsPerDip > 0 ? unitsPerDip : UnitsPerDIP;
            if (spatialReferenceChanged)
            {
                SpatialReference = center.SpatialReference;
                _spatialReferenceChanged?.SpatialReferenceChanged();
            }
            ViewChanged();
        }

        /// <summary>Reports a finished navigation: the viewpoint, the draw status and the end of navigation.</summary>
        private protected virtual void ViewChanged()
        {
            _viewpointChanged?.ViewpointChanged();
            DrawStatus = CoreDrawStatus.Completed;
            _drawStatusChanged?.DrawStatusChanged(DrawStatus);
            _navigationChanged?.NavigationChanged(false);
        }

        private protected CoreLayerViewState StateOf(Layer layer) => new(layer.LoadStatus switch
        {
            LoadStatus.FailedToLoad => CoreLayerViewStatus.Error,
            LoadStatus.Loaded when !layer.IsVisible => CoreLayerViewStatus.NotVisible,
            LoadStatus.Loaded when !layer.IsVisibleAtScale(Scale) => CoreLayerViewStatus.OutOfScale,
            LoadStatus.Loaded => CoreLayerViewStatus.Active,
            _ => CoreLayerViewStatus.Loading,
        }, layer.LoadError is null ? null : new CoreError(layer.LoadError));

        /// <summary>Loads the layers and reports each layer's view state, as the native core does when a map is set.</summary>
        private protected async void LoadAndReport(IEnumerable<Layer> layers)
        {
            foreach (var layer in layers.ToList())
            {
                try { await layer.LoadAsync(); }
                catch (Exception) { }
                ReportLayerViewState(layer);
            }
        }

        private readonly Dictionary<long, CoreLayerViewStatus> _reportedStatus = [];

        /// <summary>Raises the layer view state callback when the layer's status differs from the last one reported.</summary>
        private protected void ReportLayerViewState(Layer layer)
        {
            var state = StateOf(layer);
            if (_reportedStatus.TryGetValue(layer.CoreLayer.InstanceId, out var last) && last == state.Status)
                return;
            _reportedStatus[layer.CoreLayer.InstanceId] = state.Status;
            LayerViewStateCallback?.LayerViewStateChanged(layer.CoreLayer, state);
        }

        private protected static CoreTask Done() => new(true);
    }

    internal sealed class CoreMapView : CoreGeoView
    {
        private CoreMap _map;
        private ICoreCallback_MapView_ScaleChanged _scaleChanged;
        private ICoreCallback_MapView_RotationChanged _rotationChanged;

        public CoreMapView(int width, int height, float dpiRatio, CorePulseThread thread) : base(width, height, dpiRatio) { }

        public CoreMap Map
        {
            get => _map;
            set
            {
                _map = value;
                if (value?.Map is { } map)
                {
                    _ = map.LoadAsync();
                    LoadAndReport(map.AllLayers);
                }
            }
        }

        public CoreCoordinate2D LocationToScreen(CorePoint location) => VisibleExtent is not { } e ? new CoreCoordinate2D { X = double.NaN, Y = double.NaN }
            : new CoreCoordinate2D { X = (location.X - e.XMin) / UnitsPerDIP, Y = (e.YMax - location.Y) / UnitsPerDIP };

        public Esri.ArcGISRuntime.UI.WrapAroundMode WrapAroundMode { get; set; }
        public CoreLocationDisplay LocationDisplay { get; } = new();
        public CoreGeometryEditor GeometryEditor { get; set; }
        public CoreBackgroundGrid BackgroundGrid { get; set; }
        public CoreInsets ViewInsets { get; set; }
        public void StopAnimations() { }
        public bool MagnifierEnabled { get; set; }
        public bool AllowMagnifierToPanMap { get; set; }
        public CoreGeometry VisibleArea => VisibleExtent is { } e
            ? new CoreGeometry(new Polygon([new MapPoint(e.XMin, e.YMin), new MapPoint(e.XMin, e.YMax), new MapPoint(e.XMax, e.YMax), new MapPoint(e.XMax, e.YMin)], e.SpatialReference))
            : null;

        public void SetScaleChangedCallback(ICoreCallback_MapView_ScaleChanged callback) => _scaleChanged = callback;
        public void SetRotationChangedCallback(ICoreCallback_MapView_RotationChanged callback) => _rotationChanged = callback;
        public void SetGeometryEditorChangedCallback(ICoreCallback_MapView_GeometryEditorChanged callback) { }
        public void SetGeometryEditorPerformSnapHapticCallback(ICoreCallback_MapView_GeometryEditorPerformSnapHaptic callback) { }
        public void SetMagnifierImages(CoreImage background, CoreImage magnifier, float width, float height) { }
        /// <summary>
        /// The magnifier is never shown, unlike ArcGIS Runtime's map view, which shows it on a long
        /// press when enabled.
        /// </summary>
        public bool ShowMagnifier(CoreCoordinate2D screenPoint) => false;
        public void HideMagnifier() { }

        public CoreTask SetViewpointAsync(CoreViewpoint viewpoint, float durationSeconds, Esri.ArcGISRuntime.UI.AnimationCurve curve) => SetViewpointAsync(viewpoint, durationSeconds);
        public CoreTask SetViewpointCenterAsync(CorePoint center) => SetViewpointCenterAsync(center, Scale);
        public CoreTask SetViewpointCenterAsync(CorePoint center, double scale) { SetViewpoint(new Viewpoint((MapPoint)center.Geometry, scale).CoreViewpoint); return Done(); }
        public CoreTask SetViewpointScaleAsync(double scale) => Center is null ? new CoreTask(false) : SetViewpointCenterAsync(new CorePoint(Center), scale);
        public CoreTask SetViewpointRotationAsync(double angleDegrees) { Rotation = angleDegrees; _rotationChanged?.RotationChanged(); return Done(); }
        public CoreTask SetViewpointGeometryAsync(CoreGeometry geometry, double padding = 0)
        {
            if (geometry.Geometry?.Extent is { } e)
                SetViewpoint(new Viewpoint(new Envelope(e.XMin - padding * UnitsPerDIP, e.YMin - padding * UnitsPerDIP, e.XMax + padding * UnitsPerDIP, e.YMax + padding * UnitsPerDIP, e.SpatialReference)).CoreViewpoint);
            return Done();
        }

        public void InteractionDrag(double translateX, double translateY) => Pan(translateX, translateY);
        public void InteractionFlingAnimated(double translateX, double translateY) => Pan(translateX, translateY);
        public void InteractionRotate(double angle, CoreCoordinate2D origin) => SetViewpointRotationAsync(angle);
        public void InteractionZoomInAnimated(CoreCoordinate2D origin, double factor) => ZoomAt(origin, 1 / factor);
        public void InteractionZoomOutAnimated(CoreCoordinate2D origin, double factor) => ZoomAt(origin, factor);
        public void InteractionZoomToScale(double scale, CoreCoordinate2D origin) { if (Scale > 0) ZoomAt(origin, scale / Scale); }
        public void InteractionCancelFlick() { }

        private void Pan(double dx, double dy)
        {
            if (Center is not null)
                SetCenterAndResolution(new MapPoint(Center.X - dx * UnitsPerDIP, Center.Y + dy * UnitsPerDIP, Center.SpatialReference), UnitsPerDIP);
        }

        /// <summary>Scales the resolution by factor and keeps the map point under origin in place.</summary>
        private void ZoomAt(CoreCoordinate2D origin, double factor)
        {
            if (ScreenToLocation(origin)?.Geometry is not MapPoint anchor || factor <= 0)
                return;
            SetCenterAndResolution(new MapPoint(anchor.X + (Center.X - anchor.X) * factor, anchor.Y + (Center.Y - anchor.Y) * factor, Center.SpatialReference), UnitsPerDIP * factor);
        }

        private protected override void ViewChanged()
        {
            _scaleChanged?.ScaleChanged();
            base.ViewChanged();
            if (_map?.Map is { } map)
                foreach (var layer in map.AllLayers.Where(l => l.LoadStatus == LoadStatus.Loaded))
                    ReportLayerViewState(layer);
        }
    }
}
