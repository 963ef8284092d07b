// Stand-in for Esri.ArcGISRuntime.Mapping (ArcGIS Runtime map model): maps, layers and viewpoints as plain objects;
// no tiles or services are fetched and nothing is drawn.
using System.Collections.ObjectModel;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public enum ViewpointType { CenterAndScale, BoundingGeometry }

    [Flags]
    public enum LayerViewStatus { Active = 1, NotVisible = 2, OutOfScale = 4, Loading = 8, Error = 16, Warning = 32 }

    public abstract class Layer : LoadableBase
    {
        private static long s_nextInstanceId;
        internal CoreLayer CoreLayer { get; }
        protected Layer() => CoreLayer = new CoreLayer(this, Interlocked.Increment(ref s_nextInstanceId));
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        /// <summary>Smallest scale (largest denominator) the layer is drawn at; 0 means no limit.</summary>
        public double MinScale { get; set; }
        /// <summary>Largest scale (smallest denominator) the layer is drawn at; 0 means no limit.</summary>
        public double MaxScale { get; set; }
        public virtual bool IsIdentifyEnabled => true;
        public bool IsVisibleAtScale(double scale) => (MinScale <= 0 || scale <= MinScale) && (MaxScale <= 0 || scale >= MaxScale);
        internal static Layer CreateFromCore(CoreLayer core) => core?.Layer;
    }

    public class FeatureLayer : Layer
    {
        private readonly List<Feature> _selected = [];
        public FeatureLayer(FeatureTable featureTable)
        {
            FeatureTable = featureTable;
            featureTable.Layer = this;
        }
        public FeatureTable FeatureTable { get; }
        public Renderer Renderer { get; set; }
        public override Task LoadAsync() => Task.WhenAll(base.LoadAsync(), FeatureTable.LoadAsync());
        public void SelectFeature(Feature feature) { if (!_selected.Contains(feature)) _selected.Add(feature); }
        public void ClearSelection() => _selected.Clear();
        public Task<FeatureQueryResult> GetSelectedFeaturesAsync() => Task.FromResult(new FeatureQueryResult(_selected));
    }

    public class ArcGISTiledLayer : Layer
    {
        public ArcGISTiledLayer(Uri uri) => Source = uri;
        public Uri Source { get; }
        public override bool IsIdentifyEnabled => false;
    }

    public class WmtsLayer : Layer
    {
        public WmtsLayer(Uri url, string layerId) { Source = url; LayerId = layerId; }
        public Uri Source { get; }
        public string LayerId { get; }
        public override bool IsIdentifyEnabled => false;
    }

    public class WmsLayer : Layer
    {
        public WmsLayer(Uri url, IEnumerable<string> layerNames) { Source = url; LayerNames = layerNames.ToList(); }
        public Uri Source { get; }
        public IReadOnlyList<string> LayerNames { get; }
    }

    public sealed class LayerCollection : ObservableCollection<Layer> { }

    /// <summary>
    /// Only base layers exist here, so Map.AllLayers lists just base and operational layers. The
    /// runtime's Basemap also has reference layers.
    /// </summary>
    public sealed class Basemap : LoadableBase
    {
        public Basemap(Layer baseLayer) => BaseLayers.Add(baseLayer);
        public LayerCollection BaseLayers { get; } = [];
    }

    public class Map : LoadableBase
    {
        public Map() => CoreMap = new CoreMap(this);
        /// <summary>
        /// The address is only stored and nothing is read from it. The map therefore has no basemap
        /// or layers unless code adds them, unlike the runtime, which loads the web map's content.
        /// </summary>
        public Map(Uri uri) : this() => Uri = uri;
        public Uri Uri { get; }
        public Basemap Basemap { get; set; }
        public LayerCollection OperationalLayers { get; } = [];
        public IReadOnlyList<Layer> AllLayers => (Basemap?.BaseLayers ?? []).Concat(OperationalLayers).ToList();
        internal CoreMap CoreMap { get; }
        internal static Map CreateFromCore(CoreMap core) => core?.Map;
    }

    public class Scene : LoadableBase
    {
        public Scene() => CoreScene = new CoreScene(this);
        public Scene(Uri uri) : this() => Uri = uri;
        public Uri Uri { get; }
        public LayerCollection OperationalLayers { get; } = [];
        public IReadOnlyList<Layer> AllLayers => OperationalLayers.ToList();
        internal CoreScene CoreScene { get; }
        internal static Scene CreateFromCore(CoreScene core) => core?.Scene;
    }

    public sealed class Viewpoint
    {
        public Viewpoint(Geometry.Geometry targetExtent) => TargetGeometry = targetExtent;
        public Viewpoint(MapPoint center, double scale) { TargetGeometry = center; TargetScale = scale; }
        public Geometry.Geometry TargetGeometry { get; }
        public double TargetScale { get; } = double.NaN;
        internal CoreViewpoint CoreViewpoint => new(this);
        internal static Viewpoint CreateFromCore(CoreViewpoint core) => core?.Viewpoint;
    }

    public sealed class LayerViewState
    {
        internal LayerViewState(LayerViewStatus status, Exception error) { Status = status; Error = error; }
        public LayerViewStatus Status { get; }
        public Exception Error { get; }
        internal static LayerViewState CreateFromCore(CoreLayerViewState core) => core is null ? null : new((LayerViewStatus)core.Status, core.Error?.Exception);
    }

    public sealed class LayerViewStateChangedEventArgs : EventArgs
    {
        internal LayerViewStateChangedEventArgs(Layer layer, LayerViewState layerViewState) { Layer = layer; LayerViewState = layerViewState; }
        public Layer Layer { get; }
        public LayerViewState LayerViewState { get; }
    }

    public sealed class IdentifyLayerResult
    {
        internal IdentifyLayerResult(Layer layer, IEnumerable<GeoElement> geoElements, Exception error)
        {
            LayerContent = layer; GeoElements = geoElements.ToList(); Error = error;
        }
        public Layer LayerContent { get; }
        public IReadOnlyList<GeoElement> GeoElements { get; }
        public Exception Error { get; }
        internal static IdentifyLayerResult CreateFromCore(CoreIdentifyLayerResult core) => core?.Result;
    }
}

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class Bookmark
    {
        public Bookmark(string name, Viewpoint viewpoint) { Name = name; Viewpoint = viewpoint; }
        public string Name { get; }
        public Viewpoint Viewpoint { get; }
        internal CoreBookmark CoreBookmark => new(this);
    }
}

namespace Esri.ArcGISRuntime.Mapping
{
    public enum AtmosphereEffect { None, HorizonOnly, Realistic }
    public enum LightingMode { NoLight, Light, LightAndShadows }
    public enum SpaceEffect { Stars, Transparent }

    public sealed class Camera
    {
        /// <summary>
        /// The only constructor is private, so a camera comes only from CreateFromCore. The
        /// runtime's Camera has public constructors that take a location, heading, pitch and roll.
        /// </summary>
        private Camera(CoreCamera core) => CoreCamera = core;
        public MapPoint Location => (MapPoint)CoreCamera.Location.Geometry;
        public double Heading => CoreCamera.Heading;
        public double Pitch => CoreCamera.Pitch;
        public double Roll => CoreCamera.Roll;
        internal CoreCamera CoreCamera { get; }
        internal static Camera CreateFromCore(CoreCamera core) => core is null ? null : new(core);
    }
}
