// Stand-in for RuntimeCoreNet.GeneratedWrappers, the managed wrappers of ArcGIS Runtime's native core that 004's view
// sources call. No renderer and no native core: a view keeps its viewpoint, size and settings, maps screen points to
// map points linearly (north up), reports layer view states once a map's layers have loaded, and draws nothing.
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>The core's draw status; it converts to the public DrawStatus it wraps.</summary>
    internal readonly struct CoreDrawStatus : IEquatable<CoreDrawStatus>
    {
        private readonly DrawStatus _value;
        private CoreDrawStatus(DrawStatus value) => _value = value;
        public static readonly CoreDrawStatus InProgress = new(DrawStatus.InProgress);
        public static readonly CoreDrawStatus Completed = new(DrawStatus.Completed);
        public static implicit operator DrawStatus(CoreDrawStatus status) => status._value;
        public static bool operator ==(CoreDrawStatus a, CoreDrawStatus b) => a._value == b._value;
        public static bool operator !=(CoreDrawStatus a, CoreDrawStatus b) => a._value != b._value;
        public bool Equals(CoreDrawStatus other) => _value == other._value;
        public override bool Equals(object obj) => obj is CoreDrawStatus other && Equals(other);
        public override int GetHashCode() => (int)_value;
    }
    internal enum CoreSnapState { None, SnappedToVertex, SnappedToElement }
    internal enum CoreGraphicAPIType { DirectX, OpenGL }
    internal enum CoreGraphicsHardwareResources { NoneReleased, AllReleased }
    internal enum CoreSpaceEffect { Stars, Transparent }
    internal enum CorePulseThread { DefaultValue }
    [Flags] internal enum CoreLayerViewStatus { Active = 1, NotVisible = 2, OutOfScale = 4, Loading = 8, Error = 16, Warning = 32 }

    internal delegate void PrivateCoreGeoView_StopRenderCompleted();

    internal interface ICoreCallback_GeoView_DrawError { void DrawError(CoreError outErrorInfo); }
    internal interface ICoreCallback_GeoView_NavigationChanged { void NavigationChanged(bool isNavigating); }
    internal interface ICoreCallback_GeoView_DrawStatusChanged { void DrawStatusChanged(CoreDrawStatus status); }
    internal interface ICoreCallback_GeoView_LayerViewStateChanged { void LayerViewStateChanged(CoreLayer coreLayer, CoreLayerViewState layerViewState); }
    internal interface ICoreCallback_GeoView_SpatialReferenceChanged { void SpatialReferenceChanged(); }
    internal interface ICoreCallback_GeoView_ViewpointChanged { void ViewpointChanged(); }
    internal interface ICoreCallback_GeoView_AttributionChanged { void AttributionChanged(); }
    internal interface ICoreCallback_GeoView_TimeExtentChanged { void TimeExtentChanged(); }
    internal interface ICoreCallback_GeoView_PauseCompleted { void PauseCompleted(); }
    internal interface ICoreCallback_MapView_RotationChanged { void RotationChanged(); }
    internal interface ICoreCallback_MapView_ScaleChanged { void ScaleChanged(); }
    internal interface ICoreCallback_MapView_GeometryEditorChanged { void GeometryEditorChanged(); }
    internal interface ICoreCallback_MapView_GeometryEditorPerformSnapHaptic { void GeometryEditorPerformSnapHaptic(CoreSnapState snapState); }
    internal interface ICoreCallback_SceneView_TotalMemoryRequestCallback { void TotalMemoryRequestCallback(); }
    internal interface ICoreCallback_SceneView_UsedMemoryRequestCallback { void UsedMemoryRequestCallback(); }

    /// <summary>Base of the wrappers that own native memory; here there is none to free.</summary>
    internal abstract class CoreDisposable : IDisposable
    {
        public bool IsDisposed { get; private set; }
        public void Dispose() => IsDisposed = true;
    }

    internal struct CoreCoordinate2D
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    internal struct CoreInsets(double left, double right, double top, double bottom)
    {
        public double Left { get; set; } = left;
        public double Right { get; set; } = right;
        public double Top { get; set; } = top;
        public double Bottom { get; set; } = bottom;
    }

    /// <summary>An asynchronous core call; the work is already done when it is created.</summary>
    internal sealed class CoreTask
    {
        private readonly object _result;
        internal CoreTask(object result) => _result = result;
        /// <summary>
        /// Cancellation is checked only at this call, as the result already exists, so a token
        /// canceled later never cancels the returned task, unlike ArcGIS Runtime's operations,
        /// which stop when canceled while running.
        /// </summary>
        public Task<T> AsTask<T>(CancellationToken cancellationToken = default) =>
            cancellationToken.IsCancellationRequested ? Task.FromCanceled<T>(cancellationToken) : Task.FromResult((T)_result);
        public Task<object> AsTask() => Task.FromResult(_result);
    }

    internal class CoreGeometry : CoreDisposable
    {
        internal CoreGeometry(Geometry geometry) => Geometry = geometry;
        internal Geometry Geometry { get; }
    }

    internal sealed class CorePoint : CoreGeometry
    {
        internal CorePoint(MapPoint point) : base(point) { }
        public CorePoint(double x, double y, double z) : base(new MapPoint(x, y, z)) { }
        public double X => ((MapPoint)Geometry).X;
        public double Y => ((MapPoint)Geometry).Y;
        public double Z => ((MapPoint)Geometry).Z;
    }

    internal sealed class CoreTimeExtent(TimeExtent value) : CoreDisposable { internal TimeExtent Value { get; } = value; }
    internal sealed class CoreViewpoint(Viewpoint viewpoint) : CoreDisposable { internal Viewpoint Viewpoint { get; } = viewpoint; }
    internal sealed class CoreMap(Map map) : CoreDisposable { internal Map Map { get; } = map; }
    internal sealed class CoreScene(Scene scene) : CoreDisposable { internal Scene Scene { get; } = scene; }

    internal sealed class CoreLayer(Layer layer, long instanceId) : CoreDisposable
    {
        internal Layer Layer { get; } = layer;
        public long InstanceId { get; } = instanceId;
    }

    internal sealed class CoreError(Exception exception) : CoreDisposable
    {
        internal Exception Exception { get; } = exception;
        public string Message => Exception.Message;
        public string AdditionalMessage => Exception.InnerException?.Message;
    }

    internal sealed class CoreLayerViewState(CoreLayerViewStatus status, CoreError error)
    {
        public CoreLayerViewStatus Status { get; } = status;
        public CoreError Error { get; } = error;
    }

    internal sealed class CoreIdentifyLayerResult(IdentifyLayerResult result) : CoreDisposable { internal IdentifyLayerResult Result { get; } = result; }

    internal sealed class CoreArray(System.Collections.IEnumerable items) : CoreDisposable { internal System.Collections.IEnumerable Items { get; } = items; }

    internal class CoreImage : CoreDisposable
    {
        private readonly byte[] _buffer;
        public CoreImage(byte[] encodedBytes) => _buffer = encodedBytes;
        public CoreImage(int height, int width, byte[] pixels) { Height = height; Width = width; _buffer = pixels; }
        public int Width { get; }
        public int Height { get; }
        public byte[] GetBuffer() => _buffer;
    }

    internal sealed class CoreLoadableImage(string uri) : CoreDisposable { public string Uri { get; } = uri; }

    internal class CoreDevice : CoreDisposable { }

    /// <summary>The DirectX device of a view: nothing is rendered, the render thread is a no-op.</summary>
    internal sealed class CoreDxDevice : CoreDevice
    {
        private ICoreCallback_GeoView_PauseCompleted _pauseCompleted;
        public CoreDxDevice(CoreGeoView view, bool isManualRendering) => View = view;
        internal CoreGeoView View { get; }
        public void Init(IntPtr swapChainPanel) { }
        public void SetCompositionScale(float x, float y) { }
        public void SetPauseCompletedCallback(ICoreCallback_GeoView_PauseCompleted callback) => _pauseCompleted = callback;
        public void SetDrawErrorCallbacks(ICoreCallback_GeoView_DrawError callback) { }
        public void Pause(CoreGraphicsHardwareResources resourceRetention) { View.Paused = true; _pauseCompleted?.PauseCompleted(); }
        public void Trim() { }
        public void StartRenderThread() { }
        public void StopRenderThread(PrivateCoreGeoView_StopRenderCompleted completed) => completed();
    }

    internal static class CoreArcGISRuntimeEnvironment
    {
        internal static void SetGraphicsAPI(CoreGraphicAPIType type) { }
    }
}

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGraphicsOverlay(GraphicsOverlay overlay) : CoreDisposable { internal GraphicsOverlay Overlay { get; } = overlay; }
    internal sealed class CoreGraphicsOverlayCollection(GraphicsOverlayCollection collection = null) : CoreDisposable { internal GraphicsOverlayCollection Collection { get; } = collection; }
    internal sealed class CoreImageOverlayCollection : CoreDisposable { }
    internal sealed class CoreSelectionProperties : CoreDisposable { }
    internal sealed class CoreViewLabelProperties : CoreDisposable { }
    internal sealed class CoreGrid : CoreDisposable { }
    internal sealed class CoreIdentifyGraphicsOverlayResult(CoreGraphicsOverlay overlay) : CoreDisposable { internal GraphicsOverlay Overlay { get; } = overlay?.Overlay; }
    internal sealed class CoreCameraController(CameraController controller = null) : CoreDisposable { internal CameraController Controller { get; } = controller; }
    internal sealed class CoreGeometryEditor(Esri.ArcGISRuntime.UI.Editing.GeometryEditor editor) : CoreDisposable { internal Esri.ArcGISRuntime.UI.Editing.GeometryEditor Editor { get; } = editor; }
    internal sealed class CoreBookmark(Bookmark bookmark) : CoreDisposable { internal Bookmark Bookmark { get; } = bookmark; }

    internal sealed class CoreLocationDisplay : CoreDisposable
    {
        private static long s_nextInstanceId;
        public long InstanceId { get; } = Interlocked.Increment(ref s_nextInstanceId);
    }

    internal sealed class CoreBackgroundGrid(System.Drawing.Color color, System.Drawing.Color gridLineColor, float gridLineWidth, float gridSize) : CoreDisposable
    {
        public System.Drawing.Color Color { get; } = color;
        public System.Drawing.Color GridLineColor { get; } = gridLineColor;
        public float GridLineWidth { get; } = gridLineWidth;
        public float GridSize { get; } = gridSize;
        public bool IsVisible { get; set; } = true;
    }
}
