// Stand-in for Esri.ArcGISRuntime.UI (ArcGIS Runtime view-level model: graphics overlays, callout definitions,
// interaction options, draw status, ...): plain objects that hold their settings; nothing is drawn.
using System.ComponentModel;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    public enum DrawStatus { InProgress, Completed }
    public enum WrapAroundMode { EnabledWhenSupported, Disabled }
    public enum AnimationCurve { Linear, EaseInOutCubic }
    public enum CalloutLeaderPosition { Automatic, Top, Left, Bottom, Right, Center }
    public enum LocationVisibility { Unknown, Visible, NotVisible, NotInView, NotOnScreen, BackSide, BehindElevation, Occluded, FarClippingPlaneCulled }
    public enum DeviceType { Mouse, Touch, Pen }
    public enum WheelZoomDirection { Default, Reversed }
    public enum LocationDisplayAutoPanMode { Off, Recenter, Navigation, CompassNavigation }
    public enum DeviceOrientation { Portrait, LandscapeRight, ReversePortrait, LandscapeLeft }

    public interface IGeoView
    {
        event EventHandler<IGeoViewInputEventArgs> GeoViewTapped;
        event EventHandler<IGeoViewInputEventArgs> GeoViewDoubleTapped;
        event EventHandler<IGeoViewInputEventArgs> DragCompleted;
    }

    public interface IMapView
    {
        void RefreshSketchOverlay();
        double GetScaleFactor();
        MapPoint ScreenToLocation(double x, double y);
        Task<IdentifyGraphicsOverlayResult> IdentifyGraphicsOverlayAsync(GraphicsOverlay overlay, double x, double y, double tolerance, bool popups, int count);
        GraphicsOverlay SketchOverlay { get; }
        SpatialReference SpatialReference { get; }
        double MapRotation { get; }
        bool IsWrapAroundEnabled { get; }
        event EventHandler<IGeoViewManipulationInputEventArgs> MapViewPointerMoving;
        event EventHandler<IDeviceIndependentPointingDevice> MapViewPointerReleased;
    }

    public interface IGeoViewInputEventArgs
    {
        DeviceType DeviceType { get; }
        System.Drawing.Point Position { get; }
        int PointerID { get; }
        int PointerCount { get; }
    }

    public interface IGeoViewManipulationInputEventArgs : IGeoViewInputEventArgs { }

    public interface IDeviceIndependentPointingDevice { }

    public sealed class DrawStatusChangedEventArgs : EventArgs
    {
        internal DrawStatusChangedEventArgs(CoreDrawStatus status) => Status = status;
        public DrawStatus Status { get; }
    }

    public class Graphic : GeoElement
    {
        public IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
        public Geometry.Geometry Geometry { get; set; }
        public Symbol Symbol { get; set; }
        public GraphicsOverlay GraphicsOverlay { get; internal set; }
    }

    public class GraphicsOverlay
    {
        public GraphicsOverlay() => CoreGraphicsOverlay = new CoreGraphicsOverlay(this);
        public Renderer Renderer { get; set; }
        internal CoreGraphicsOverlay CoreGraphicsOverlay { get; }
        internal static GraphicsOverlay CreateFromCore(CoreGraphicsOverlay core) => core?.Overlay;
    }

    public sealed class GraphicsOverlayCollection : System.Collections.ObjectModel.ObservableCollection<GraphicsOverlay>
    {
        internal CoreGraphicsOverlayCollection CoreReference { get; } = new();
        internal static GraphicsOverlayCollection CreateFromCore(CoreGraphicsOverlayCollection core, SynchronizationContext context) => core?.Collection;
    }

    public sealed class ImageOverlayCollection
    {
        internal CoreImageOverlayCollection CoreReference { get; private init; }
        internal static ImageOverlayCollection CreateFromCore(CoreImageOverlayCollection core) => core is null ? null : new() { CoreReference = core };
    }

    public sealed class SelectionProperties
    {
        internal CoreSelectionProperties CoreSelectionProperties { get; private init; }
        internal static SelectionProperties CreateFromCore(CoreSelectionProperties core) => core is null ? null : new() { CoreSelectionProperties = core };
    }

    public sealed class ViewLabelProperties
    {
        internal CoreViewLabelProperties CoreViewLabelProperties { get; private init; }
        internal static ViewLabelProperties CreateFromCore(CoreViewLabelProperties core) => core is null ? null : new() { CoreViewLabelProperties = core };
    }

    public abstract class Grid
    {
        internal CoreGrid CoreGrid { get; } = new();
    }

    public sealed class LocationDisplay
    {
        private LocationDisplay(CoreLocationDisplay core) => CoreLocationDisplay = core;
        public bool IsEnabled { get; set; }
        public LocationDisplayAutoPanMode AutoPanMode { get; set; }
        internal CoreLocationDisplay CoreLocationDisplay { get; }
        internal static LocationDisplay CreateFromCore(CoreLocationDisplay core) => core is null ? null : new(core);
    }

    public sealed class BackgroundGrid : INotifyPropertyChanged
    {
        public BackgroundGrid(System.Drawing.Color color, System.Drawing.Color gridLineColor, float gridLineWidth, float gridSize)
            => CoreBackgroundGrid = new CoreBackgroundGrid(color, gridLineColor, gridLineWidth, gridSize);
        public BackgroundGrid(Windows.UI.Color color, Windows.UI.Color gridLineColor, float gridLineWidth, float gridSize)
            : this(GraphicUtils.FromColorToCore(color), GraphicUtils.FromColorToCore(gridLineColor), gridLineWidth, gridSize) { }
        internal CoreBackgroundGrid CoreBackgroundGrid { get; }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    [Obsolete("Use GeometryEditor instead")]
    public sealed class SketchEditor
    {
        public bool DisableNavigationOnPointerMove { get; set; }
        internal IMapView MapView { get; set; }
    }

    public abstract class InteractionOptions
    {
        public bool IsEnabled { get; set; } = true;
        public bool CanPan { get; set; } = true;
        public bool CanZoom { get; set; } = true;
        public bool CanRotate { get; set; } = true;
        public bool CanMouseWheelZoom { get; set; } = true;
        public bool IsFlickEnabled { get; set; } = true;
        public double ZoomFactor { get; set; } = 2;
        public WheelZoomDirection WheelZoomDirection { get; set; }
    }

    public sealed class MapViewInteractionOptions : InteractionOptions
    {
        public bool IsMagnifierEnabled { get; set; }
        public bool AllowMagnifierToPan { get; set; } = true;
        public bool ResetRotation { get; set; }
        public double SnapToNorthThreshold { get; set; } = 5;
    }

    public sealed class SceneViewInteractionOptions : InteractionOptions { }

    public sealed class CalloutDefinition
    {
        public CalloutDefinition() { }
        public string Text { get; set; }
        public string DetailText { get; set; }
        public string TextExpression { get; set; }
        public string DetailTextExpression { get; set; }
        public RuntimeImage Icon { get; set; }
        public RuntimeImage ButtonImage { get; set; }
        public Action<object> OnButtonClick { get; set; }
        public object Tag { get; set; }
        public double MaxWidth { get; set; } = double.NaN;
        public double LeaderOffsetX { get; set; }
        public double LeaderOffsetY { get; set; }
        /// <summary>
        /// Completes without setting Icon in this stub, unlike ArcGIS Runtime, which renders the
        /// symbol into the callout icon.
        /// </summary>
        public Task SetIconFromSymbolAsync(Symbol symbol, double dpi) => Task.CompletedTask;
        /// <summary>
        /// Gives back Text unchanged and ignores TextExpression and the element in this stub,
        /// unlike ArcGIS Runtime, which evaluates the expression against the element.
        /// </summary>
        public Task<string> UpdateTextFromExpression(GeoElement element) => Task.FromResult(Text);
        /// <summary>
        /// Gives back DetailText unchanged and ignores DetailTextExpression and the element in this
        /// stub, unlike ArcGIS Runtime, which evaluates the expression against the element.
        /// </summary>
        public Task<string> UpdateDetailTextFromExpression(GeoElement element) => Task.FromResult(DetailText);
    }

    public sealed class RuntimeImage : LoadableBase
    {
        private RuntimeImage(CoreImage image) => CoreImage = image;
        public int Width => CoreImage?.Width ?? 0;
        public int Height => CoreImage?.Height ?? 0;
        internal CoreImage CoreImage { get; }
        internal static RuntimeImage CreateFromCore(CoreImage image, float dpi) => image is null ? null : new(image);
        /// <summary>A URI image is not fetched: it has no pixels.</summary>
        internal static RuntimeImage CreateFromCore(CoreLoadableImage image) => image is null ? null : new(new CoreImage(0, 0, []));
    }

    public sealed class IdentifyGraphicsOverlayResult
    {
        private IdentifyGraphicsOverlayResult(GraphicsOverlay overlay) => GraphicsOverlay = overlay;
        public GraphicsOverlay GraphicsOverlay { get; }
        internal static IdentifyGraphicsOverlayResult CreateFromCore(CoreIdentifyGraphicsOverlayResult core) => core is null ? null : new(core.Overlay);
    }

    public abstract class CameraController
    {
        internal CoreCameraController CoreCameraController { get; } = new();
        internal static CameraController CreateFromCore(CoreCameraController core) => core?.Controller;
    }

    public sealed class GlobeCameraController : CameraController { }

    internal static class GraphicUtils
    {
        internal static System.Drawing.Color FromColorToCore(System.Drawing.Color color) => color;
        internal static System.Drawing.Color FromColorToCore(Windows.UI.Color color) => System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
    }
}

namespace Esri.ArcGISRuntime.UI.Editing
{
    public sealed class GeometryEditor
    {
        public GeometryEditor() => CoreGeometryEditor = new CoreGeometryEditor(this);
        public bool IsStarted { get; private set; }
        internal CoreGeometryEditor CoreGeometryEditor { get; }
        internal static GeometryEditor CreateFromCore(CoreGeometryEditor core) => core?.Editor;
    }
}
