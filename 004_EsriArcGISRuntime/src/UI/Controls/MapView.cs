using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UI.Controls;
using Esri.ArcGISRuntime.UI.Editing;
using RuntimeCoreNet.GeneratedWrappers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation.Peers;
using WinRT;
using Windows.Devices.Haptics;
using Windows.Devices.Input;
using Windows.Foundation;
using Point = Windows.Foundation.Point;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>
    /// Displays a map.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <c>MapView</c> is an ArcGIS Runtime control to display a map. With ArcGIS Maps SDK for .NET you can use a local map, map data hosted on ArcGIS Online, or a map service on
    /// ArcGIS Server.
    /// </para>
    /// <para>
    /// With <c>MapView</c> you can zoom and pan in the map using mouse, stylus, or touch gestures. You can also interact with the map by responding to user clicking or tapping the
    /// map, or by using methods on <c>MapView</c>. Graphic overlays which can be added to the map view are a way to render geographic data in a completely new and optimized way,
    /// for example bike routes, rental locations, or your ski tour.
    /// </para>
    /// <para>
    /// Usually, you intialize a map in XAML:
    /// </para>
    /// <code language="xml">
    /// &lt;esri:MapView x:Name="MyMapView"&gt;
    ///    &lt;esri:MapView.Map&gt;
    ///       &lt;esri:Map /&gt;
    ///    &lt;/esri:MapView.Map&gt;
    /// &lt;/esri:MapView&gt;
    /// </code>
    /// </remarks>
    /// <threadsafety static="true" instance="false">
    /// <para>
    /// Static Members: Public static members of this type are safe for multi-threaded operations.
    /// </para>
    /// <para>
    /// Instance Members: Public instance members of this type are not thread-safe. It is recommended that you access this object only from the user interface (UI) thread
    /// (also known as the main thread).
    /// </para>
    /// </threadsafety>
    [TemplatePart(Name = "ZoomBox", Type = typeof(FrameworkElement))]
    [ContentProperty(Name = nameof(Map))]
    public class MapView : GeoView, ICoreCallback_MapView_RotationChanged, ICoreCallback_MapView_ScaleChanged,
    ICoreCallback_MapView_GeometryEditorChanged, ICoreCallback_MapView_GeometryEditorPerformSnapHaptic, IMapView
    {
        private FrameworkElement _zoomBoxPart;
        private const double ROTATIONTHRESHOLD = 5;
        private const double SCALEROTATIONTHRESHOLD = 1.1;
        private double _totalRotation;

        // Flags to track if the map has exceeded a threshold for engaging rotation
        private bool _hasExceededRotationThreshold;
        private bool _hasExceededScaleThreshold;
        private bool _isMagnifierVisible;

        // These speeds are affected by framework time delta, just trying to be consistent with WPF
        private const double ContinuousTranslateSpeed = 300;
        private const double ContinuousZoomSpeed = 2;
        private bool isRepeatNavigating; // is one of the continuous actions being performed (was an initial repeated key action detected)
        private bool _mapChangedReentrancyFlag;

        private WeakEventListener<MapView, INotifyPropertyChanged, object, PropertyChangedEventArgs> _backgroundGridWeakEventListener;
        // Private event handlers for input events
        private EventHandler<IGeoViewManipulationInputEventArgs> _mapViewPointerMoving;
        private EventHandler<IDeviceIndependentPointingDevice> _mapViewPointerReleased;

        protected override void OnApplyTemplate()
        {
            // Get a reference to the resize part. This is a a visual element that
            // shows the zoom in or out area when the user holds down the shift key and drags.
            _zoomBoxPart = GetTemplateChild("ZoomBox") as FrameworkElement;

            base.OnApplyTemplate();
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new MapViewAutomationPeer(this);
        }

        void ICoreCallback_MapView_RotationChanged.RotationChanged()
        {
            OnPropertyChanged(nameof(MapRotation));
        }

        void ICoreCallback_MapView_ScaleChanged.ScaleChanged()
        {
            OnPropertyChanged(nameof(MapScale));
            OnPropertyChanged(nameof(UnitsPerPixel));
        }

        void ICoreCallback_MapView_GeometryEditorChanged.GeometryEditorChanged()
        {
            GeometryEditor = GeometryEditor.CreateFromCore(CoreReference?.GeometryEditor);
        }

        void ICoreCallback_MapView_GeometryEditorPerformSnapHaptic.GeometryEditorPerformSnapHaptic(CoreSnapState snapState)
        {
            // Only vertex and element snaps produce feedback; other snap states are ignored.
            if (snapState == CoreSnapState.SnappedToVertex || snapState == CoreSnapState.SnappedToElement)
            {
                try
                {
                    // Feedback is tied to the pointer the editor is currently using; -1 or below
                    // means no such pointer.
                    if (_editorPointerID > -1)
                    {
                        var hapticsController = GetHapticsController(_editorPointerID);
                        var clickWaveform = hapticsController?.SupportedFeedback.Where(f => f.Waveform == KnownSimpleHapticsControllerWaveforms.Click).FirstOrDefault();
                        if (clickWaveform != null)
                        {
                            // A vertex snap, or a device that cannot vary intensity, gets full
                            // strength; an element snap on a capable device gets 0.75, so the two
                            // can be told apart.
                            hapticsController.SendHapticFeedback(clickWaveform, snapState == CoreSnapState.SnappedToVertex || !hapticsController.IsIntensitySupported ? 1 : 0.75);
                        }
                    }
                }
                catch { }
            }
        }

        private SimpleHapticsController GetHapticsController(int pointerID)
        {
            // Accessing the property can trigger a permissions error on non-compatible devices and so use a GetMethod trick to only hit it when we know the property should be there.
            // Note that we cache this in order to keep performance cost low in the case that it comes back as null.
            // Haptic feedback will also not occur if "From my device / Write or draw with ink" is set in Settings > Privacy & security > Pen & Windows Ink.
            // If that isn't the case then null should be returned and this provided a blank FeedcackController anyway.
            if (s_SimpleHapticsControllerProperty == null)
                return null;

            var penDevice = PenDevice.GetFromPointerId((uint)pointerID);
            // A pointer that is not a pen yields no device and so no controller.
            return penDevice != null ? s_SimpleHapticsControllerProperty.GetValue(penDevice) as SimpleHapticsController : null;
        }

        // For internal core usage
        internal CoreMapView CoreReference
        {
            get { return (CoreMapView)CoreGeoView; }
        }

        /// <summary>
        /// Looked up once by reflection so the property is read only where it exists, rather than
        /// bound at compile time.
        /// </summary>
        private static PropertyInfo s_SimpleHapticsControllerProperty = typeof(PenDevice).GetProperty("SimpleHapticsController");
        private static CoreMapView CreateCoreMapView()
        {
            // Give placeholder dimensions at the moment - We can't live resize in WinUI without a GetTransformToVisual call for each geometry,
            // which would be a serious performance hit. So we'll calculate and sync the resize in OnRenderSizeChanged.
            int viewWidth = 1, viewHeight = 1;
            // The DPI is passed as a ratio to the 96 DPI baseline, so 144 DPI gives 1.5.
            var dpi = GetInitialDpi() / 96f;
            CorePulseThread thread = CorePulseThread.DefaultValue;

            CoreMapView coreMapView = new CoreMapView(viewWidth, viewHeight, dpi, thread);

            return coreMapView;
        }

        private double _totalScale = 1;

        /// <summary>
        /// Gets the current map interaction options for this MapView instance.
        /// </summary>
        internal MapViewInteractionOptions CurrentInteractionOptions { get; set; } =
            new MapViewInteractionOptions();

        /// <summary>
        /// Constructs an empty map view.
        /// </summary>
        public MapView() : base(CreateCoreMapView())
        {
            Initialize();
        }

        #region Initialization

        private void Initialize()
        {
            DefaultStyleKey = typeof(MapView);

            //  Initialize the magnifier property
            this.InitializeMagnifier();

            // Initialize the default background grid.
            BackgroundGrid = new Esri.ArcGISRuntime.UI.BackgroundGrid(Color.FromArgb(255, 192, 192, 192), Color.FromArgb(255, 0, 0, 0), 0.1f, 12.0f);

            // LocationDisplay wraps the core's own instance; the property change callback rejects
            // any other value.
            this.SetValue(LocationDisplayProperty, LocationDisplay.CreateFromCore(CoreReference.LocationDisplay));

            // Register for property changed events
            CoreReference.SetScaleChangedCallback(this);
            CoreReference.SetRotationChangedCallback(this);

            // Initialize the SketchOverlay and SketchEditor
            SketchOverlay = new GraphicsOverlay();
            this.SketchEditor = new SketchEditor();

            // The editor callbacks are registered before the editor is read, so a change raised by
            // the core during setup is not missed.
            CoreReference.SetGeometryEditorChangedCallback(this);
            CoreReference.SetGeometryEditorPerformSnapHapticCallback(this);
            // If the core has no editor yet, a new one is assigned; its change callback then hands
            // it to the core.
            GeometryEditor = GeometryEditor.CreateFromCore(CoreReference.GeometryEditor) ?? new GeometryEditor();
        }

        /// <summary>
        /// Reads the default magnifier on the UI thread.
        /// </summary>
        private void InitializeMagnifier()
        {
            if (CoreReference == null) return;

            using (Stream magnifierStream = typeof(MapView).GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.Esri.ArcGISRuntime.Magnifier.scale-200.png") ?? throw new InvalidOperationException("Magnifier resource missing"))
            {
                // The whole resource is read into memory because the image is built from a byte
                // array.
                var magnifierBytes = new byte[magnifierStream.Length];
                magnifierStream.ReadExactly(magnifierBytes);
                var magnifierImage = new CoreImage(magnifierBytes);
                using Stream backgroundStream = typeof(MapView).GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.Esri.ArcGISRuntime.MagnifierMask.scale-200.png") ?? throw new InvalidOperationException("Magnifier mask resource missing");
                var backgroundBytes = new byte[backgroundStream.Length];
                backgroundStream.ReadExactly(backgroundBytes);
                var backgroundImage = new CoreImage(backgroundBytes);
                // Both images are given as 141 by 141; they are disposed after this call, so the
                // core must not rely on the wrapper objects afterwards.
                CoreReference.SetMagnifierImages(backgroundImage, magnifierImage, 141f, 141f);
                backgroundImage.Dispose();
                magnifierImage.Dispose();
            }
        }

        #region GeoView

        internal override void ResizeCoreView(int width, int height)
        {
            CoreReference?.Resize(width, height);
        }

        internal override Windows.Foundation.Size GetCoreViewSize()
        {
            return new Windows.Foundation.Size((float)CoreReference.Width, (float)CoreReference.Height);
        }

        // Lookup from core layer instance ID to layer parent
        internal override Layer FindLayerByCoreLayer(CoreLayer coreLayer)
        {
            if (coreLayer == null)
            {
                return null;
            }

            Map map = Map;
            if (map == null) return null;
            // Layers are matched by core instance ID, so a layer that is not in this map's
            // AllLayers returns null.
            return map.AllLayers.FirstOrDefault(l => l.CoreLayer.InstanceId == coreLayer.InstanceId);
        }
        #endregion GeoView

        #endregion Initialization

        #region Overrides

        /// <summary>
        /// Converts from map view coordinates to a map location.  Treats the screen location as the center of a DisplayArea that has width/height of 0.
        /// </summary>
        /// <param name="screenPoint">An x,y coordinate (in pixels) on the screen to be converted into a map point</param>
        /// <returns>The converted map point</returns>
        public MapPoint ScreenToLocation(Point screenPoint)
        {
            return MapPoint.CreateFromCore(CoreReference.ScreenToLocation(TransformToDrawSurface(screenPoint)));
        }

        /// <summary>
        /// Converts from a map location to map view location.
        /// </summary>
        /// <param name="location">A location on the map</param>
        /// <returns>The x,y coordinate (in pixels) on the MapView</returns>
        public Windows.Foundation.Point LocationToScreen(MapPoint location)
        {
            // A null location is rejected here, before the core is called.
            if (location == null) throw new ArgumentNullException("location");

            CoreCoordinate2D coord = CoreReference.LocationToScreen(location.CorePoint);
            return TransformFromDrawSurface(coord);
        }

        internal bool IsMagnifierVisible
        {
            get { return _isMagnifierVisible; } }

        private bool IsMapActive
        {
            // Map is loaded and view has been sized
            get { return Map != null && Map.LoadStatus == LoadStatus.Loaded && CoreViewHasSize; }
        }

        /// <summary>
        /// Responds to the OnGeoViewDoubleTapped event.
        /// </summary>
        /// <param name="screenLocation">The UIElement-relative coordinates of the GeoView.</param>
        /// <param name="device">The device information.</param>
        /// <returns><see langword="true"/> if handled.</returns>
        internal override bool OnGeoViewDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (!IsMapActive)
            {
                return false;
            }

            var handled = base.OnGeoViewDoubleTapped(screenLocation, device);

            // See if MapViewInteractionOptions apply
            if (!handled)
            {
                // Only zooming with left button
                if (device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.None || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left)
                {
                    if (CurrentInteractionOptions.CanZoom)
                    {
                        if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                        {
                            CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation),
                                                                     CurrentInteractionOptions.ZoomFactor);
                        }
                        else
                        {
                            CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation),
                                                                    CurrentInteractionOptions.ZoomFactor);
                        }
                        // Handled is set even when the zoom was only requested, so the double tap
                        // does not reach other handlers.
                        handled = true;
                    }
                }
            }

            return handled;
        }

        internal override bool OnGeoViewTwoFingerTap(Point screenLocation)
        {
            if (!IsMapActive || !CurrentInteractionOptions.CanZoom) return false;

            // A two-finger tap always zooms out by one ZoomFactor, centred on the tap.
            CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            return true;
        }

        internal override bool OnGeoViewPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            // A zero roll is rejected early so the proportional branch never issues a zoom to the
            // current scale.
            if (!IsMapActive || !CurrentInteractionOptions.CanMouseWheelZoom || rollAmount == 0) return false;

            // Inverting the sign here lets the rest of the method treat a positive roll as zoom in
            // regardless of the user's setting.
            if (CurrentInteractionOptions.WheelZoomDirection == WheelZoomDirection.Reversed) rollAmount = -rollAmount;

            var point = TransformToDrawSurface(screenLocation);

            // Whole notches (one or more in either direction) use the animated zoom by the full
            // ZoomFactor; only fractional rolls, such as those from precision touchpads, take the
            // proportional path below.
            if (rollAmount >= 1)
            {
                CoreReference.InteractionZoomInAnimated(point, CurrentInteractionOptions.ZoomFactor);
            }
            else if (rollAmount <= -1)
            {
                CoreReference.InteractionZoomOutAnimated(point, CurrentInteractionOptions.ZoomFactor);
            }
            else
            {
                // A roll smaller than one notch zooms by the matching fraction of ZoomFactor, so a
                // half notch with ZoomFactor 2 divides the scale by 2^0.5, about 1.41; a negative
                // roll raises the scale the same way.
                double targetScale = CoreReference.Scale / Math.Pow(CurrentInteractionOptions.ZoomFactor, rollAmount);
                // The second argument starts the countdown that ends the interacting state,
                // because wheel input has no completion event of its own to clear it.
                SetIsInteracting(true, true); // Start zoom detector countdown
                CoreReference.InteractionZoomToScale(targetScale, point);
            }

            return true;
        }
        internal override bool OnGeoViewManipulationDelta(Point origin, Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            if (!IsMapActive)
                return false;

            _mapViewPointerMoving?.Invoke(this, new GeoViewManipulationInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device, translateX, translateY, scale, rotation, isFlick));

            if (_isMagnifierVisible)
            {
                // Update magnifier and (unless editing) don't take any further manipulation. 
                // This prevents stutter that happens if the user pans around without a flick and stops (which is what people tend to do when panning close to the screen edges)
                if (translateX != 0 || translateY != 0)
                {
                    if (isFlick)
                    {
                        // If we get a flick when in the magnifier then this signals the end of the operation (PointerReleased can be unreliable when using a touch gesture).
                        CoreReference.HideMagnifier();
                        _isMagnifierVisible = false;
                        return false;
                    }

                    CoreReference.ShowMagnifier(TransformToDrawSurface(screenLocation));
                    if (this?.GeometryEditor?.IsStarted != true)
                        return true;
                }
            }

            // If this is false then navigation will also be disabled
            if (base.OnGeoViewManipulationDelta(origin, screenLocation, translateX, translateY, scale, rotation, isFlick, device))
                return true;

            // If we are editing with the magnifier then we don't want to perform incremental navigation offsets (which the WinUI and WPF hold and magnify implementations will have done before calling this method)
            if (_isMagnifierVisible)
                return true;

            // Disable navigation when the sketch editor is enabled
            if (SketchEditor != null && SketchEditor.DisableNavigationOnPointerMove)
            {
                return false;
            }

            // A scale of 0 or NaN is treated as no change, so a degenerate pinch cannot count as a
            // manipulation or reach the division below.
            var manipulated = ((translateX != 0) || (translateY != 0) || (rotation != 0) || ((scale != 1) && (scale != 0) && !double.IsNaN(scale))) && CurrentInteractionOptions.IsEnabled;

            if (manipulated)
            {

                // The first delta of a gesture decides its mode; later deltas keep whatever
                // ActiveManipulation was chosen here until the manipulation completes.
                if (!CoreReference.IsInteracting && ActiveManipulation == CurrentManipulation.None)
                {
                    // The zoom box needs a spatial reference and a positive scale because its
                    // result is converted into a map centre and a target scale on completion; a
                    // mouse must use the left button.
                    if (_zoomBoxPart != null && SpatialReference != null && CoreReference.Scale > 0
                        && ((DeviceInteractionHandler.IsModifierKeyPressed("Shift") && CurrentInteractionOptions.CanZoom)
                        && (device.Type != DeviceType.Mouse || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left)))
                    {
                        //Show zoom box
                        ActiveManipulation = CurrentManipulation.ZoomBox;
                        return true;
                    }
                    else
                    {
                        // Only the first delta of an ordinary gesture marks the view as
                        // interacting; completion clears it.
                        SetIsInteracting(true, false);
                    }
                }

                // Handle the case that we are zooming using the ZoomBox in a separate method.
                if (ActiveManipulation == CurrentManipulation.ZoomBox)
                {
                    // Drags stop when a flick event occurs.
                    if (isFlick)
                    {
                        return false;
                    }

                    // Set the size of the zoom box
                    var left = Math.Min(origin.X, screenLocation.X);
                    var right = Math.Max(origin.X, screenLocation.X);
                    var top = Math.Min(origin.Y, screenLocation.Y);
                    var bottom = Math.Max(origin.Y, screenLocation.Y);

                    if (_zoomBoxPart != null)
                    {
                        // The right and bottom margins are measured from the far edges, so the box
                        // spans from left/top to right/bottom inside the view.
                        _zoomBoxPart.Margin = new Thickness(left, top, ActualWidth - right, ActualHeight - bottom);
                        _zoomBoxPart.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    }

                    return true;
                }

                // Control or Alt held at the start of a gesture keeps it from becoming a pan, zoom
                // or rotate; once the mode is PanZoomRotate the modifiers no longer matter.
                if (((ActiveManipulation == CurrentManipulation.None && !(DeviceInteractionHandler.IsModifierKeyPressed("Control") || DeviceInteractionHandler.IsModifierKeyPressed("Alt")))
                    || ActiveManipulation == CurrentManipulation.PanZoomRotate)
                    && (translateX != 0 || translateY != 0 || rotation != 0 || scale != 1))
                {
                    if (translateX != 0 || translateY != 0)
                    {
                        if (CurrentInteractionOptions.CanPan)
                        {
                            // Skip flicks if they are not enabled. 
                            // We don't want to fall through to drag here, because we then want to fire the other events that getpopulated when processing the manipulation
                            // and updating the viewport properly
                            if (isFlick && !CurrentInteractionOptions.IsFlickEnabled)
                            {
                                return false;
                            }

                            //Handle the pan event with fling animation
                            if (isFlick && !DeviceInteractionHandler.SimulatesFlick)
                            {
                                CoreReference.InteractionFlingAnimated(translateX, translateY);
                                // Flings have panning and zooming
                                ActiveManipulation = CurrentManipulation.PanZoomRotate;
                            }
                            else if (device.Type != DeviceType.Mouse || device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left)
                            {
                                CoreReference.InteractionDrag(translateX, translateY);
                                // Flings have panning and zooming
                                ActiveManipulation = CurrentManipulation.PanZoomRotate;
                            }
                        }
                    }

                    // Update the accumulated scale
                    if (scale != 0 && !double.IsNaN(scale))
                    {
                        // The pinch scale is multiplied into a running product for the whole
                        // gesture, so 1.05 then 1.06 gives about 1.113, which crosses the 1.1
                        // threshold.
                        _totalScale *= scale;
                    }

                    // only apply if we haven't exceeded the threshold
                    _hasExceededScaleThreshold = _hasExceededScaleThreshold
                        || (_totalScale > SCALEROTATIONTHRESHOLD || _totalScale < 1 / SCALEROTATIONTHRESHOLD);
                    // Handle the rotation event
                    if (rotation != 0)
                    {
                        // if rotation is attempted before scale passes the threshold, do not apply rotation
                        if (!_hasExceededScaleThreshold || _hasExceededRotationThreshold)
                        {
                            _totalRotation += rotation;

                            // only apply if we haven't exceeded the threshold
                            _hasExceededRotationThreshold = _hasExceededRotationThreshold || Math.Abs(_totalRotation) > ROTATIONTHRESHOLD;

                            if (_hasExceededRotationThreshold && CurrentInteractionOptions.CanRotate)
                            {
                                // if rotation is allowed but allow panning while locked is not then don't handle pan or zoom events
                                var skip = LocationDisplay?.IsEnabled == true
                                           && (LocationDisplay.AutoPanMode == LocationDisplayAutoPanMode.CompassNavigation || LocationDisplay.AutoPanMode == LocationDisplayAutoPanMode.Navigation);
                                if (!skip)
                                {
                                    // Core rotation is clockwise, so needs to be inverted
                                    CoreReference.InteractionRotate(CoreReference.Rotation - rotation, TransformToDrawSurface(screenLocation));
                                    // RotatePans has panning and zooming
                                    ActiveManipulation = CurrentManipulation.PanZoomRotate;
                                }
                            }
                        }
                    }

                    // Handle the zoom event with live zoom movements
                    if ((scale != 1 && scale != 0 && !double.IsNaN(scale)) && CurrentInteractionOptions.CanZoom)
                    {
                        // A pinch factor above 1 divides the scale value and zooms in; 1.25 at
                        // scale 10000 gives 8000.
                        double targetScale = CoreReference.Scale / scale;
                        var point = TransformToDrawSurface(screenLocation);

                        CoreReference.InteractionZoomToScale(targetScale, point);

                        // Pinches have panning and zooming
                        ActiveManipulation = CurrentManipulation.PanZoomRotate;
                    }
                }
            }

            return manipulated;
        }
        internal override void OnGeoViewManipulationComplete(Windows.Foundation.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            bool magnifierOpen;

            if (ActiveManipulation == CurrentManipulation.ZoomBox && _zoomBoxPart != null)
            {
                // The zoom factor is the smaller of the two view-to-box ratios, so the whole box
                // stays visible: a 200x100 box in an 800x600 view gives min(4, 6) = 4.
                double scaleFactor = Math.Min(ActualWidth / _zoomBoxPart.ActualWidth, ActualHeight / _zoomBoxPart.ActualHeight);
                // A box with zero width or height yields an infinite or NaN factor, and in that
                // case no zoom happens.
                if (!double.IsInfinity(scaleFactor) && !double.IsNaN(scaleFactor))
                {
                    // With Control held, the factor is inverted so the same box zooms out, for
                    // example by 1/4.
                    if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                    {
                        scaleFactor = 1 / scaleFactor;
                    }

                    // When panning is not allowed, the zoom stays centred on the view and only the
                    // magnitude of the box is used; zoom out is given as a factor above 1.
                    if (!CurrentInteractionOptions.CanPan)
                    {
                        if (scaleFactor > 1)
                        {
                            CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(ActualWidth * 0.5, ActualHeight * 0.5), scaleFactor);
                        }
                        else
                        {
                            CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(ActualWidth * 0.5, ActualHeight * 0.5), 1 / scaleFactor);
                        }
                    }
                    else
                    {
                        //Translate the zoom box point (relative to the zoom box) into a screen location (relative to the mapview) and then to a coordinate on the map.
                        if (_zoomBoxPart != null)
                        {
                            // The box centre is mapped from the box's own coordinates into this
                            // view, then into a map location used as the new centre.
                            Point zoomBoxScreenLocation = _zoomBoxPart.TransformToVisual(this).TransformPoint(new Point(_zoomBoxPart.ActualWidth * 0.5, _zoomBoxPart.ActualHeight * 0.5));
                            MapPoint newCenter = ScreenToLocation(zoomBoxScreenLocation);
                            if (newCenter != null)
                            {
                                SetViewpointCenterAsync(newCenter, CoreReference.Scale / scaleFactor);
                            }
                        }
                    }
                }
            }

            if (_zoomBoxPart != null)
                _zoomBoxPart.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

            // All of the following cleanup runs for every gesture end, whatever mode it was in, so
            // the next gesture starts from a zero rotation and unit scale.
            SetIsInteracting(false, false);
            magnifierOpen = false;
            if (_isMagnifierVisible)
            {
                CoreReference.HideMagnifier();
                magnifierOpen = true;
                _isMagnifierVisible = false;
            }

            // Snap to north only applies when this gesture actually rotated the map; angles within
            // the threshold of 0 or 360 degrees reset to north.
            if (_hasExceededRotationThreshold && CurrentInteractionOptions.ResetRotation)
            {
                // if current rotation is within snap to north range then reset
                if (MapRotation < CurrentInteractionOptions.SnapToNorthThreshold || MapRotation > 360 - CurrentInteractionOptions.SnapToNorthThreshold)
                    CoreReference.SetViewpointRotationAsync(0);
            }

            // reset the total rotation for the next gesture.
            _totalRotation = 0;
            _totalScale = 1;
            _hasExceededScaleThreshold = _hasExceededRotationThreshold = false;

            // A drag-completed event is raised only when the magnifier was open; the magnifier
            // flag has already been cleared by this point.
            if (magnifierOpen)
                RaiseDragCompleted(new GeoViewInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device));

            // Notify extensions that manipulation has finished
            _mapViewPointerReleased?.Invoke(this, device);

            // The base class is called last so the state reset above is in place before base
            // handling runs.
            base.OnGeoViewManipulationComplete(screenLocation, device);
        }

        internal override bool OnGeoViewDoubleTapSlideDrag(Point screenLocation, double translateX, double translateY)
        {
            // Move 75 units per power of 2 each way (i.e. 150 units up is a 2x zoom)
            if (translateY != 0 && CurrentInteractionOptions.IsEnabled && CurrentInteractionOptions.CanZoom)
            {
                // 150 units of vertical travel give one power of two: sliding 150 up gives scale
                // factor 2 (zoom in), 150 down gives 0.5, and 75 gives about 1.41.
                double scale = Math.Pow(2, translateY / 150);
                SetIsInteracting(true, false);
                // Dividing the current scale by the factor means an upward slide (positive
                // translateY) shrinks the scale value, which zooms in.
                CoreReference.InteractionZoomToScale(CoreReference.Scale / scale, TransformToDrawSurface(screenLocation));
                return true;
            }
            return base.OnGeoViewDoubleTapSlideDrag(screenLocation, translateX, translateY);
        }

        internal override bool OnGeoViewDoubleTapSlideEnd(Point screenLocation, double translateX, double translateY)
        {
            SetIsInteracting(false, false);
            return base.OnGeoViewDoubleTapSlideEnd(screenLocation, translateX, translateY);
        }

        /// <summary>
        /// Handle the UIElement.Holding event
        /// </summary>
        /// <param name="screenLocation">Coordinates provided by the OnHolding event</param>
        /// <param name="device">The device information.</param>
        /// <returns>Whether the event was handled</returns>
        internal override bool OnGeoViewHolding(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (!IsMapActive)
                return false;

            bool held = base.OnGeoViewHolding(screenLocation, device);

            if (!held)
            {
                // The core's magnifier switch follows the options on every hold, even when this
                // hold will not show the magnifier.
                CoreReference.MagnifierEnabled = CurrentInteractionOptions.IsMagnifierEnabled;
                // Only touch holds open the magnifier; mouse and pen holds leave it closed.
                if (CurrentInteractionOptions.IsMagnifierEnabled && CurrentInteractionOptions.IsEnabled && device != null && device.Type == DeviceType.Touch)
                {
                    // The magnifier may pan the map only when both its own option and general
                    // panning allow it.
                    CoreReference.AllowMagnifierToPanMap = CurrentInteractionOptions.AllowMagnifierToPan && CurrentInteractionOptions.CanPan;
                    _isMagnifierVisible = CoreReference.ShowMagnifier(TransformToDrawSurface(screenLocation));
                    if (_isMagnifierVisible)
                    {
                        held = true;
                        // A hold that starts an editor drag claims the gesture, so later deltas
                        // are treated as editing, not navigation.
                        if (ActiveManipulation == CurrentManipulation.None && GeometryEditorInteractionDragStart(screenLocation, device.Type))
                        {
                            ActiveManipulation = CurrentManipulation.Editor;
                        }
                    }
                }
            }

            // Return whether the event was handled
            return held;
        }

        /// <summary>
        /// Handle the UIElement.HoldEnded event
        /// </summary>
        /// <param name="screenLocation">Coordinates provided by the OnHolding event</param>
        /// <param name="device">The device information.</param>
        /// <returns>Whether the event was handled</returns>
        internal override bool OnGeoViewHoldEnded(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            // Close magnifier
            if (_isMagnifierVisible)
            {
                CoreReference.HideMagnifier();
                // The drag-completed event is raised before the flag is cleared, while the
                // magnifier is still marked as visible.
                RaiseDragCompleted(new GeoViewInputEventArgs(screenLocation, ScreenToLocation(screenLocation), device));
                _isMagnifierVisible = false;
            }

            return base.OnGeoViewHoldEnded(screenLocation, device);
        }

        /// <summary>
        /// Called before the KeyDown event occurs.
        /// </summary>
        /// <param name="keyName">String corresponding to the key that was pressed. <seealso cref="T:Key"/></param>
        /// <param name="isRepeat">Determines if the KeyDown event is due to a repeat message.</param>
        /// <param name="totalDuration">TimeSpan indicating how long the key has been pressed for (!isRepeat)</param>
        /// <param name="timeSinceLastRepeat">Timespan indicating how long the key has been pressed for since last repeat (isRepeat)</param>
        /// <param name="startTracking">Returns whether the caller should track the key repeat information over time</param> 
        /// <returns>True if the event was handled. If the event is handled, the event will not propagate.</returns>
        internal override bool OnGeoViewKeyDown(string keyName, bool isRepeat, TimeSpan totalDuration, TimeSpan timeSinceLastRepeat, out bool startTracking)
        {
            startTracking = false;
            if (!IsMapActive) return false;
            if (!isRepeat)
            {
                // If this is an initial key press and this is one of the continuous pan/zoom keys, start tracking the key press
                if ((CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Contains(keyName))
                 || (CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Contains(keyName)))
                    return startTracking = true;
            }
            // Once repeat navigation has begun, each later call is treated as a repeat even if the
            // event is not flagged, so held keys keep moving smoothly.
            isRepeat = isRepeat || isRepeatNavigating;

            double continuousZoomFactor = 1.0;
            double deltaX = 0, deltaY = 0;
            bool needsRefresh = false;

            if (CurrentInteractionOptions.CanZoom)
            {
                if (DeviceInteractionHandler.IsKeyPressed("Add"))
                {
                    // Add multiplies the scale by 0.5 per second (zoom in) and Subtract by 2 per
                    // second (zoom out).
                    continuousZoomFactor = 0.5;
                    needsRefresh = true;
                }
                else if (DeviceInteractionHandler.IsKeyPressed("Subtract"))
                {
                    continuousZoomFactor = 2;
                    needsRefresh = true;
                }
            }

            if (CurrentInteractionOptions.CanPan)
            {
                if (DeviceInteractionHandler.IsKeyPressed("Up"))
                {
                    // Opposite keys cancel out: holding Up and Down together leaves deltaY at 0,
                    // so only the zoom, if any, applies.
                    deltaY += 1;
                    needsRefresh = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Down"))
                {
                    deltaY -= 1;
                    needsRefresh = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Left"))
                {
                    deltaX += 1;
                    needsRefresh = true;
                }
                if (DeviceInteractionHandler.IsKeyPressed("Right"))
                {
                    deltaX -= 1;
                    needsRefresh = true;
                }
            }

            if (needsRefresh && isRepeat && timeSinceLastRepeat.Ticks > 0)
            {
                var milliseconds = timeSinceLastRepeat.TotalMilliseconds;
                if (milliseconds > 0)
                {
                    if (deltaX != 0 || deltaY != 0)
                    {
                        // Movement is speed times elapsed time: 300 units per second for 50 ms
                        // gives 15 units.
                        double totalMovement = ContinuousTranslateSpeed * milliseconds / 1000.0;
                        CoreReference.InteractionDrag(deltaX * totalMovement, deltaY * totalMovement);
                    }
                    if (continuousZoomFactor != 1)
                    {
                        // The zoom is compounded over elapsed time, so 100 ms of holding Add gives
                        // 0.5^0.1, about 0.933 of the current scale.
                        double targetScale = Math.Pow(continuousZoomFactor, milliseconds / 1000.0) * CoreReference.Scale;
                        CoreReference.InteractionZoomToScale(targetScale, GetCenterOfView());
                    }

                    isRepeatNavigating = true;
                    SetIsInteracting(true, false);
                }
            }

            // True is returned whenever a navigation key is down, even on a call that moved
            // nothing because no repeat time had passed yet.
            return needsRefresh;
        }

        internal override bool OnGeoViewKeyUp(string keyName)
        {
            if (!IsMapActive) return false;
            // When the active key is released and no other keys are pressed we are not repeating navigating anymore
            var isActive = (CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Contains(keyName))
                           || (CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Contains(keyName));
            // If the key event is a normally handled key but key repeat navigation had been initiated...
            if (isActive && isRepeatNavigating)
            {
                // If another keys are still being pressed then keep repeating navigating
                if (!((CurrentInteractionOptions.CanZoom && s_ContinuousZoomKeys.Where(s => DeviceInteractionHandler.IsKeyPressed(s)).Any()) ||
                        (CurrentInteractionOptions.CanPan && s_ContinuousPanKeys.Where(s => DeviceInteractionHandler.IsKeyPressed(s)).Any()))
                    && isRepeatNavigating)
                {
                    // Otherwise mark as done performing key repeat navigation
                    isRepeatNavigating = false;
                    SetIsInteracting(false, false);
                }
                // A continuous key release is consumed here while repeat navigation was active,
                // even if navigation continues with other keys.
                return true;
            }
            return base.OnGeoViewKeyUp(keyName);
        }
        private static readonly string[] s_ContinuousPanKeys = new[] { "Left", "Right", "Up", "Down" };
        private static readonly string[] s_ContinuousZoomKeys = new[] { "Add", "Subtract" };

        private CoreCoordinate2D GetCenterOfView()
        {
            return new CoreCoordinate2D() { X = ActualWidth * 0.5, Y = ActualHeight * 0.5 };
        }
        #endregion Overrides

        #region Methods

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="viewpoint">The viewpoint to which the view will animate.</param>
        /// <param name="duration">The duration over which the view will animate.</param>
        /// <param name="animationCurve">The easing behavior.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointAsync(Viewpoint viewpoint, TimeSpan duration, AnimationCurve animationCurve)
        {
            if (viewpoint == null) throw new ArgumentNullException("viewpoint");
            // Every viewpoint method checks the core first so no call reaches a null core.
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            // The duration goes to the core in seconds as a float, so 1500 ms becomes 1.5.
            return SetViewpoint_Internal(() => CoreReference.SetViewpointAsync(viewpoint.CoreViewpoint, (float)(duration.TotalSeconds), animationCurve));

        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="center">The location of the new viewpoint center.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointCenterAsync(MapPoint center)
        {
            if (center == null) throw new ArgumentNullException("center");
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCenterAsync(center.CorePoint));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="latitude">The latitude of the new viewpoint center. Must be a WGS84 location.</param>
        /// <param name="longitude">The longitude of the new viewpoint center. Must be a WGS84 location.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointCenterAsync(double latitude, double longitude)
        {
            // The arguments are given latitude first, but MapPoint takes x (longitude) first, so
            // they are swapped here.
            return SetViewpointCenterAsync(new MapPoint(longitude, latitude, SpatialReferences.Wgs84));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="center">The location of the new viewpoint center.</param>
        /// <param name="scale">The target scale.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointCenterAsync(MapPoint center, double scale)
        {
            if (center == null) throw new ArgumentNullException("center");
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCenterAsync(center.CorePoint, scale));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="latitude">The latitude of the new viewpoint center. Must be a WGS84 location.</param>
        /// <param name="longitude">The longitude of the new viewpoint center. Must be a WGS84 location.</param>
        /// <param name="scale">The target scale.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointCenterAsync(double latitude, double longitude, double scale)
        {
            return SetViewpointCenterAsync(new MapPoint(longitude, latitude, SpatialReferences.Wgs84), scale);
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="scale">The target scale.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointScaleAsync(double scale)
        {
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointScaleAsync(scale));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="angleDegrees">The target map rotation.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointRotationAsync(double angleDegrees)
        {
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointRotationAsync(angleDegrees));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="boundingGeometry">The target extent.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointGeometryAsync(Geometry.Geometry boundingGeometry)
        {
            if (boundingGeometry == null) throw new ArgumentNullException("boundingGeometry");
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointGeometryAsync(boundingGeometry.CoreGeometry));
        }

        /// <summary>
        /// Starts a viewpoint change to the specified viewpoint.
        /// </summary>
        /// <param name="boundingGeometry">The target extent.</param>
        /// <param name="padding">Additional padding around the <paramref name="boundingGeometry"/>.</param>
        /// <returns>A task that represents the asynchronous operation. The task's result is <see langword="true" /> if the operation completes without interruption; otherwise it is <see langword="false" />.</returns>
        public Task<bool> SetViewpointGeometryAsync(Geometry.Geometry boundingGeometry, double padding)
        {
            if (boundingGeometry == null) throw new ArgumentNullException("boundingGeometry");
            if (CoreReference == null) throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            return SetViewpoint_Internal(() => CoreReference.SetViewpointGeometryAsync(boundingGeometry.CoreGeometry, padding));
        }

        /// <summary>
        /// Cancel a programmatic viewpoint operation.
        /// </summary>
        public override void CancelSetViewpointOperations()
        {
            // Both the core animations and any flick driven by the input handler are stopped,
            // since either can move the view.
            CoreReference?.StopAnimations();
            DeviceInteractionHandler?.CancelFlick();
        }

        internal override void OnRaiseViewpointChanged()
        {
            base.OnRaiseViewpointChanged();
            // VisibleArea is computed from the core on each read, so it is announced whenever the
            // viewpoint changes.
            OnPropertyChanged(nameof(VisibleArea));
        }

        #endregion Methods

        #region Dependency properties

        /// <summary>
        /// Identifies the Map DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register(nameof(Map), typeof(Map), typeof(MapView), new PropertyMetadata(null, OnMapPropertyChanged));

        /// <summary>
        /// Gets or sets the map shown in this map view.
        /// </summary>
        /// <remarks>
        /// If this map is loaded from a <see cref="PortalItem"/> then the extent of the displayed map is loaded after the Map has been loaded (and is read-only).
        /// </remarks>
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapView mapView = (MapView)d;
            // The guard stops the rollback assignment below from being sent back to the core.
            if (!mapView._mapChangedReentrancyFlag)
            { mapView.UpdateCoreMapOnMapPropertyChanged(e.OldValue as Map, e.NewValue as Map); }
        }

        private void UpdateCoreMapOnMapPropertyChanged(Map oldMap, Map newMap)
        {
            if (!DesignTime.IsDesignMode)
            {
                if (newMap != null)
                {
                    try
                    {
                        // If the core rejects the map, for example one already used by another
                        // view, the property is restored to the old map before the exception is
                        // rethrown.
                        CoreReference.Map = newMap.CoreMap;
                    }
                    catch
                    {
                        // Throw after resetting property
                        _mapChangedReentrancyFlag = true;
                        Map = oldMap;
                        _mapChangedReentrancyFlag = false;
                        throw;
                    }
                }
                else
                {
                    CoreReference.Map = null;
                }

                if (oldMap != null)
                {
                    // Collection is requested only when a map was replaced or removed.
                    GCHelper.Collect();
                }
            }
        }

        /// <summary>
        /// Gets the current scale of the map in this map view.
        /// </summary>
        public double MapScale
        {
            get { return CoreReference.Scale; }
        }

        /// <summary>
        /// Gets the current rotation of the MapView in degrees clockwise from North.
        /// </summary>
        public double MapRotation
        {
            get { return CoreReference.Rotation; }
        }

        /// <summary>
        /// Gets the scale in units per DIP.
        /// </summary>
        public double UnitsPerPixel
        {
            get { return CoreReference.UnitsPerDIP; }
        }

        /// <summary>
        /// Gets the visible area in the view.
        /// </summary>
        public Polygon VisibleArea
        {
            get { return Polygon.CreateFromCore(CoreReference?.VisibleArea); }
        }

        /// <summary>
        /// Gets or sets a value determining how the current <see cref="MapView"/> handles geometries that extend past the antimeridian.
        /// </summary>
        /// <remarks>
        /// This mode only affects the display of geometries directly defined in Web Mercator (i.e. geometries that do not need be densified). For example, you should see wrapped around
        /// instances of directly added <see cref="Esri.ArcGISRuntime.Symbology.MarkerSymbol"/> graphics or any <see cref="Esri.ArcGISRuntime.Mapping.LocationDataSource"/> rendered as Web Mercator.
        /// </remarks>
        public WrapAroundMode WrapAroundMode
        {
            get { return CoreReference.WrapAroundMode; } set { CoreReference.WrapAroundMode = value; }
        }

        /// <summary>
        /// Gets the <see cref="LocationDisplay"/> that displays this view's current location.
        /// </summary>
        public LocationDisplay LocationDisplay
        {
            get { return (LocationDisplay)GetValue(LocationDisplayProperty); }
        }

        /// <summary>
        /// Identifies the LocationDisplay DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty LocationDisplayProperty =
            DependencyProperty.Register(nameof(LocationDisplay), typeof(LocationDisplay), typeof(MapView), new PropertyMetadata(null, OnLocationDisplayPropertyChanged));

        private static void OnLocationDisplayPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MapView mapView = (MapView)d;
            var newValue = e.NewValue as LocationDisplay;
            // Any value other than the instance created in Initialize, including null, throws, so
            // the property behaves as read-only.
            if (newValue == null || mapView.CoreReference.LocationDisplay.InstanceId != newValue.CoreLocationDisplay.InstanceId)
            {
                throw new NotSupportedException("Location Display is not settable");
            }
        }

        /// <summary>
        /// Gets or sets the background grid shown in this map view.
        /// </summary>
        /// <remarks>
        /// <para>
        /// A grid can be drawn below the map to provide customized geodetic reference or cutting lines and labels.
        /// </para>
        /// <para>
        /// <seealso cref="GeoView.GridProperty"/>
        /// </para>
        /// </remarks>
        public Esri.ArcGISRuntime.UI.BackgroundGrid BackgroundGrid
        {
            get { return (BackgroundGrid)GetValue(BackgroundGridProperty); }
            set { SetValue(BackgroundGridProperty, value); }
        }

        /// <summary>
        /// Identifies the BackgroundGrid DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty BackgroundGridProperty =
            DependencyProperty.Register(nameof(BackgroundGrid), typeof(BackgroundGrid), typeof(MapView), new PropertyMetadata(null, OnBackgroundGridPropertyChanged));

        private static void OnBackgroundGridPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MapView)d).UpdateBackgroundGrid(e.OldValue as BackgroundGrid, e.NewValue as BackgroundGrid);
        }

        private void UpdateBackgroundGrid(BackgroundGrid oldValue, BackgroundGrid newValue)
        {
            // A null grid is replaced with a hidden placeholder, because the core always needs a
            // grid object.
            var coreGrid = newValue?.CoreBackgroundGrid ?? new CoreBackgroundGrid(GraphicUtils.FromColorToCore(Color.Black), GraphicUtils.FromColorToCore(Color.Black), 0.0f, 10.0f) { IsVisible = false };
            CoreReference.BackgroundGrid = coreGrid;

            // Detach handler
            if (oldValue != null)
            {
                _backgroundGridWeakEventListener?.Detach();
                _backgroundGridWeakEventListener = null;
            }

            if (newValue != null)
            {
                // Set handler
                _backgroundGridWeakEventListener = new WeakEventListener<MapView, INotifyPropertyChanged, object, PropertyChangedEventArgs>(this, newValue)
                {
                    OnEventAction = (instance, sender, e) => instance.BackgroundGrid_PropertyChanged(sender),
                    OnDetachAction = (instance, originalSource, weakEventListener) => originalSource.PropertyChanged -= weakEventListener.OnEvent
                };
                newValue.PropertyChanged += _backgroundGridWeakEventListener.OnEvent;
            }
        }

        private void BackgroundGrid_PropertyChanged(object sender)
        {
            var grid = sender as BackgroundGrid;
            if (grid != null && CoreReference != null)
            {
                // Property changes on the grid are pushed by handing the core the grid's core
                // object again.
                CoreReference.BackgroundGrid = grid.CoreBackgroundGrid;
            }
        }

        #region Initializers

        /// <summary>
        /// Identifies the Grid dependency property.
        /// </summary>
        [Obsolete("Use GeoView.GridProperty")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty GridProperty = GeoView.GridProperty;

        /// <summary>
        /// Identifies the SketchEditor dependency property.
        /// </summary>
        [Obsolete("Use GeometryEditor instead")]
        public static readonly DependencyProperty SketchEditorProperty =
            DependencyProperty.Register(nameof(SketchEditor), typeof(SketchEditor), typeof(MapView), new PropertyMetadata(null, OnSketchEditorPropertyChanged));

        /// <summary>
        /// Gets or sets SketchEditor instance used to create and edit sketches.
        /// </summary>
        [Obsolete("Use GeometryEditor instead")]
        public SketchEditor SketchEditor
        {
            get
            {
                return GetValue(SketchEditorProperty) as SketchEditor;
            }
            set
            {
                SetValue(SketchEditorProperty, value);
            }
        }

        private static void OnSketchEditorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = d as MapView;

            // Remove view from old view 
            var oldValue = e.OldValue as SketchEditor;
            if (oldValue != null)
            {
                // Revert to stop editing, if sketch editor was in-use
                oldValue.MapView = null;
            }

            // Hook-up new sketch editor to map view
            var newValue = e.NewValue as SketchEditor;
            if (newValue != null)
            {
                newValue.MapView = view;
            }
        }

        /// <summary>
        /// Gets or sets the current <see cref="GeometryEditor"/> being used to edit feature geometries.
        /// </summary>
        /// <remarks>
        /// This property can be assigned to a new <see cref="GeometryEditor"/> at any point, and can be set to <see langword="null"/> to disable editing.
        /// </remarks>
        public GeometryEditor GeometryEditor
        {
            get { return GetValue(GeometryEditorProperty) as GeometryEditor; }
            set { SetValue(GeometryEditorProperty, value); }
        }

        /// <summary>
        /// Identifies the GeometryEditor dependency property.
        /// </summary>
        public static readonly DependencyProperty GeometryEditorProperty =
            DependencyProperty.Register(nameof(GeometryEditor), typeof(GeometryEditor), typeof(MapView), new PropertyMetadata(null, OnGeometryEditorPropertyChanged));

        private static void OnGeometryEditorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mapView = d as MapView;
            if (mapView != null)
            {
                var newEditor = e.NewValue as GeometryEditor;
                // A null editor clears the core's editor and disables editing.
                mapView.CoreReference.GeometryEditor = newEditor?.CoreGeometryEditor;
            }
        }

        /// <summary>
        /// Identifies the <see cref="InteractionOptions"/> DependencyProperty.
        /// </summary>
        public static readonly DependencyProperty InteractionOptionsProperty =
            DependencyProperty.Register(nameof(InteractionOptions), typeof(MapViewInteractionOptions), typeof(MapView), new PropertyMetadata(null, OnInteractionOptionsPropertyChanged));

        /// <summary>
        /// Gets or sets a map interaction options.
        /// </summary>
        /// <remarks>
        /// <para>InteractionOptions are used to control map view navigation. </para>
        /// </remarks>
        public MapViewInteractionOptions InteractionOptions
        {
            get { return GetValue(InteractionOptionsProperty) as MapViewInteractionOptions; }
            set { SetValue(InteractionOptionsProperty, value); }
        }

        private static void OnInteractionOptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MapView)d).CurrentInteractionOptions = e.NewValue as MapViewInteractionOptions ?? new MapViewInteractionOptions();
        }

        #endregion

        #endregion Dependency properties

        #region IMapView Implementation
        void IMapView.RefreshSketchOverlay()
        {
            RefreshSketchOverlay();
        }

        double IMapView.GetScaleFactor()
        {
            return GetScaleFactor();
        }

        MapPoint IMapView.ScreenToLocation(double x, double y)
        {
            return ScreenToLocation(new Windows.Foundation.Point(x, y));
        }

        Task<IdentifyGraphicsOverlayResult> IMapView.IdentifyGraphicsOverlayAsync(GraphicsOverlay overlay, double x, double y, double tolerance, bool popups, int count)
        {
            return IdentifyGraphicsOverlayAsync(overlay, new Windows.Foundation.Point(x, y), tolerance, popups, count);
        }

        GraphicsOverlay IMapView.SketchOverlay
        {
            get { return SketchOverlay; }
        }

        SpatialReference IMapView.SpatialReference
        {
            get { return SpatialReference; }
        }

        double IMapView.MapRotation
        {
            get { return MapRotation; }
        }

        bool IMapView.IsWrapAroundEnabled
        {
            get { return IsWrapAroundEnabled; }
        }

        event EventHandler<IGeoViewManipulationInputEventArgs> IMapView.MapViewPointerMoving
        {
            add
            {
                _mapViewPointerMoving += value;
            }
            remove
            {
                _mapViewPointerMoving -= value;
            }
        }

        event EventHandler<IDeviceIndependentPointingDevice> IMapView.MapViewPointerReleased
        {
            add
            {
                _mapViewPointerReleased += value;
            }
            remove
            {
                _mapViewPointerReleased -= value;
            }
        }
        #endregion
    }
}
