#nullable disable
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UI.GeoAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Graphics.Display;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>Displays a 3D globe with surface content as well as 3D features and graphics floating in the scene.</summary>
    [Microsoft.UI.Xaml.Markup.ContentProperty(Name = "Scene")]
    public class SceneView : GeoView, ICoreCallback_SceneView_TotalMemoryRequestCallback, ICoreCallback_SceneView_UsedMemoryRequestCallback
    {
        /// <summary>Identifies the <see cref="Scene"/> dependency property.</summary>
        public static readonly DependencyProperty SceneProperty = DependencyProperty.Register("Scene", typeof(Scene), typeof(SceneView), new PropertyMetadata(null, new PropertyChangedCallback(OnScenePropertyChanged)));

        /// <summary>Identifies the <see cref="AnalysisOverlays"/> dependency property.</summary>
        public static readonly DependencyProperty AnalysisOverlaysProperty = DependencyProperty.Register("AnalysisOverlays", typeof(AnalysisOverlayCollection), typeof(SceneView), new PropertyMetadata(null, new PropertyChangedCallback(OnAnalysisOverlaysChanged)));

        /// <summary>Identifies the <see cref="ImageOverlays"/> dependency property.</summary>
        [Obsolete("Use GeoView.ImageOverlaysProperty")]
        public static readonly DependencyProperty ImageOverlaysProperty = GeoView.ImageOverlaysProperty;

        /// <summary>Identifies the <see cref="CameraController"/> dependency property.</summary>
        public static readonly DependencyProperty CameraControllerProperty = DependencyProperty.Register("CameraController", typeof(CameraController), typeof(SceneView), new PropertyMetadata(null, new PropertyChangedCallback(OnCameraControllerPropertyChanged)));

        /// <summary>Identifies the <see cref="AtmosphereEffect"/> dependency property.</summary>
        public static readonly DependencyProperty AtmosphereEffectProperty = DependencyProperty.Register("AtmosphereEffect", typeof(AtmosphereEffect), typeof(SceneView), new PropertyMetadata(AtmosphereEffect.HorizonOnly, new PropertyChangedCallback(OnAtmosphereEffectPropertyChanged)));

        /// <summary>Identifies the <see cref="SunLighting"/> dependency property.</summary>
        public static readonly DependencyProperty SunLightingProperty = DependencyProperty.Register("SunLighting", typeof(LightingMode), typeof(SceneView), new PropertyMetadata(LightingMode.NoLight, new PropertyChangedCallback(OnSunlightingPropertyChanged)));

        /// <summary>Identifies the <see cref="SunTime"/> dependency property.</summary>
        public static readonly DependencyProperty SunTimeProperty = DependencyProperty.Register("SunTime", typeof(DateTimeOffset), typeof(SceneView), new PropertyMetadata(new DateTimeOffset(2000, 9, 22, 12, 0, 0, TimeSpan.Zero), new PropertyChangedCallback(OnSunTimePropertyChanged)));

        /// <summary>Identifies the <see cref="AmbientLightColor"/> dependency property.</summary>
        public static readonly DependencyProperty AmbientLightColorProperty = DependencyProperty.Register("AmbientLightColor", typeof(Windows.UI.Color), typeof(SceneView), new PropertyMetadata(Windows.UI.Color.FromArgb(0xFF, 0xDC, 0xDC, 0xDC), new PropertyChangedCallback(OnAmbientLightColorPropertyChanged)));

        /// <summary>Identifies the <see cref="SpaceEffect"/> dependency property.</summary>
        public static readonly DependencyProperty SpaceEffectProperty = DependencyProperty.Register("SpaceEffect", typeof(SpaceEffect), typeof(SceneView), new PropertyMetadata(SpaceEffect.Stars, new PropertyChangedCallback(OnSpaceEffectPropertyChanged)));

        static string[] s_ContinuousKeys = new string[] { "Left", "Right", "Up", "Down", "A", "S", "D", "W", "U", "J" };
        private bool isRepeatNavigating = false;
        private enum MultitouchManipulationType
        {
            None,
            HeadingPitch,
            RotatePinchZoom
        }


        // Helper for handling key strokes, which can be handled during pointer move events
        internal override bool OnGeoViewKeyDown(string keyName, bool isRepeat, TimeSpan totalDuration, TimeSpan timeSinceLastRepeat, out bool startTracking)
        {
            // The out value must be set on every path. It stays false unless a continuous key is
            // pressed for the first time.
            startTracking = false;
            // Don't handle if the scene has not loaded yet
            if (SpatialReference == null)
                return false;

            // Handle continuous navigation separately if it is not repeated
            if (!isRepeat)
            {
                // Snap rotation to north (Nn = north)
                if (DeviceInteractionHandler.IsKeyPressed("N"))
                {
                    // Don't repeat after first key down
                    using (var camera1 = CoreReference.GetCurrentViewpointCamera())
                    using (var newCamera = camera1.RotateTo(0.0, camera1.Pitch, camera1.Roll))
                    {
                        // The call is not awaited. The key press only starts the animated turn to
                        // north, and roll is kept.
                        CoreReference.SetViewpointCameraAsync(newCamera);
                        return true;
                    }
                }
                // Snap rotation to level (Pp = pitch)
                else if (DeviceInteractionHandler.IsKeyPressed("P"))
                {
                    // Don't repeat after first key down
                    using (var camera1 = CoreReference.GetCurrentViewpointCamera())
                    using (var newCamera = camera1.RotateTo(camera1.Heading, 0.0, camera1.Roll))
                    {
                        // Levels the pitch to 0 while keeping heading and roll.
                        CoreReference.SetViewpointCameraAsync(newCamera);
                        return true;
                    }
                }
                // Zoom to center of view (=,+ zoom in, -, _ zoom out)
                else if (DeviceInteractionHandler.IsKeyPressed("Add"))
                {
                    CoreReference.InteractionZoomInAnimated(GetCenterOfView(), CurrentInteractionOptions.ZoomFactor);
                    return true;
                }
                else if (DeviceInteractionHandler.IsKeyPressed("Subtract"))
                {
                    CoreReference.InteractionZoomOutAnimated(GetCenterOfView(), CurrentInteractionOptions.ZoomFactor);
                    return true;
                }
                // Note, the continuous keys (WASD, arrows, j,u) are handled below because they require tracking
                // a key using pointer move events during continuous movement
                else if (s_ContinuousKeys.Contains(keyName))
                {
                    // Tracking is started here so that later pointer move events can carry on the
                    // motion while the key is held.
                    startTracking = true; // Request start of key press tracking by device interaction handler
                    return startTracking;
                }
            }
            // Handle continuous navigation - track key down events during repeats as move events may not be passed while key down
            // always start continuous tracking in case user moves mouse
            isRepeat |= isRepeatNavigating;
            // Continuous keys are only applied on repeats. The first press only asks for tracking
            // and returns above.
            if (!s_ContinuousKeys.Contains(keyName) || !isRepeat)
                return false;
            double zoomAmount = 0, pitchAmount = 0, headingAmount = 0, moveAmount = 0, sideMoveAmount = 0;
            if (DeviceInteractionHandler.IsKeyPressed("A"))
            {
                // Rotate left
                headingAmount -= RotateSpeed;
            }
            if (DeviceInteractionHandler.IsKeyPressed("D"))
            {
                // Rotate right
                headingAmount += RotateSpeed;
            }
            if (DeviceInteractionHandler.IsKeyPressed("W"))
            {
                // Rotate up
                pitchAmount += RotateSpeed;
            }
            if (DeviceInteractionHandler.IsKeyPressed("S"))
            {
                // Rotate down
                pitchAmount -= RotateSpeed;
            }
            if (DeviceInteractionHandler.IsKeyPressed("U"))
            {
                // Zoom in
                zoomAmount += 1.0;
            }
            if (DeviceInteractionHandler.IsKeyPressed("J"))
            {
                // Zoom out
                zoomAmount -= 1.0;
            }
            if (DeviceInteractionHandler.IsKeyPressed("Up"))
            {
                // Move forward (arrow keys)
                moveAmount += 1.0;
            }
            if (DeviceInteractionHandler.IsKeyPressed("Down"))
            {
                // Move backward
                moveAmount -= 1.0;
            }
            if (DeviceInteractionHandler.IsKeyPressed("Left"))
            {
                // Move left
                sideMoveAmount -= 1.0;
            }
            if (DeviceInteractionHandler.IsKeyPressed("Right"))
            {
                // Move right
                sideMoveAmount += 1.0;
            }
            // On the first repeat after tracking starts, the time since the last repeat can be
            // zero. The key is then claimed but the camera is not moved, which avoids a
            // zero-length step.
            if (timeSinceLastRepeat.Ticks > 0)
            {
                double msSinceLastRepeat = timeSinceLastRepeat.TotalMilliseconds;
                if (msSinceLastRepeat > 0)
                {
                    var newCam = CoreReference.GetCurrentViewpointCamera();
                    // Scales every per-second rate by the real time since the last repeat, so
                    // motion speed does not depend on the key repeat rate. Example: 50 ms since
                    // the last repeat gives delta 0.05, and holding A alone turns the heading by
                    // 20 * 0.05 = 1 degree.
                    double delta = 0.001 * msSinceLastRepeat;
                    if (pitchAmount != 0 || headingAmount != 0)
                    {
                        newCam = newCam.RotateTo(
                            newCam.Heading + (headingAmount * delta),
                            newCam.Pitch + (pitchAmount * delta),
                            newCam.Roll);
                    }
                    if (moveAmount != 0)
                    {
                        // Forward motion is done by pitching the camera straight down (pitch 90)
                        // before moving, then restoring heading and pitch. The step is
                        // proportional to the camera's Z, so movement slows near the ground.
                        // Example: at Z 10000 with delta 0.05 the camera moves 500 units.
                        newCam = newCam.RotateTo(newCam.Heading, 90.0, newCam.Roll)
                            .MoveForward(newCam.Location.Z * (moveAmount * delta))
                            .RotateTo(newCam.Heading, newCam.Pitch, newCam.Roll);
                    }
                    if (sideMoveAmount != 0)
                    {
                        // Sideways motion first turns the heading by 90 degrees and pitches to 90,
                        // then moves forward and restores the heading and pitch that were read
                        // before the move.
                        newCam = newCam.RotateTo(newCam.Heading + 90.0, 90, newCam.Roll)
                           .MoveForward(newCam.Location.Z * (sideMoveAmount * delta))
                           .RotateTo(newCam.Heading, newCam.Pitch, newCam.Roll);
                    }
                    if (zoomAmount != 0.0)
                    {
                        // Zoom changes only the height, in proportion to itself. Example: at Z
                        // 1000 with U held and delta 0.05, Z becomes 1050. Pressing U and J
                        // together cancels to zero, so the camera does not move.
                        newCam = newCam.MoveTo(new CorePoint(
                            newCam.Location.X,
                            newCam.Location.Y,
                            newCam.Location.Z + (newCam.Location.Z * zoomAmount * delta)));
                    }
                    // Marks the view as navigating before setting the camera, so the next key down
                    // is handled as a repeat and key up knows to end the interaction.
                    isRepeatNavigating = true;
                    SetIsInteracting(true);
                    // The camera is set without animation, so successive repeats follow each other
                    // smoothly.
                    CoreReference.SetViewpointCamera(newCam);
                    // Every RotateTo, MoveForward and MoveTo call above returns a new camera, and
                    // only the last one is disposed here.
                    newCam.Dispose();
                }
            }
            return true;
        }

        internal override bool OnGeoViewKeyUp(string keyName)
        {
            if (SpatialReference == null)
                return false;
            var handled = s_ContinuousKeys.Contains(keyName);
            if (handled && isRepeatNavigating)
            {
                // Careful if the key up event happens to include multiple keys "while the other keys haven't
                // been released yet, Rules" (http://msdn.microsoft.com/en-us/library/system.windows.input.keyeventargs.aspx)
                if (!s_ContinuousKeys.Any(s => DeviceInteractionHandler.IsKeyPressed(s)) && isRepeatNavigating)
                {
                    isRepeatNavigating = false;
                    SetIsInteracting(false);
                }
                // The key up is reported as handled, so no key up event is raised for keys used in
                // continuous navigation.
                return handled; // Don't raise keydown event
            }

            // Otherwise pass to raise the event
            return base.OnGeoViewKeyUp(keyName);
        }

        private CoreCoordinate2D GetCenterOfView()
        {
            return new CoreCoordinate2D()
            {
                X = ActualWidth * 0.5,
                Y = ActualHeight * 0.5
            };
        }


        internal CoreSceneView CoreReference
        {
            get
            {
                return (CoreSceneView)CoreGeoView;
            }
        }

        private static CoreSceneView CreateCoreSceneView()
        {
            // The core view is created at a 1 by 1 size and resized later through ResizeCoreView.
            // The scale factor is the DPI divided by 96, so 144 DPI gives 1.5.
            return new CoreSceneView(1, 1, GetInitialDpi() / 96f, default(CorePulseThread));
        }

        public SceneView() : base(CreateCoreSceneView())
        {
            Initialize();
        }

        private void Initialize()
        {
            DefaultStyleKey = typeof(SceneView);
            // The total memory callback is registered here so the core can ask for the app's
            // memory limit.
            CoreReference.SetTotalMemoryCallback(this);

            // The dependency property defaults are replaced with the core's actual values, so the
            // properties reflect what the core will render. The change callbacks then write the
            // same values back to the core.
            var sunTime = CoreReference.SunTime.ToDateTimeOffset();
            var ambientLightColor = ColorUtils.FromCoreToPlatformColor(CoreReference.AmbientLightColor);
            var analysisOverlays = AnalysisOverlayCollection.CreateFromCore(CoreReference.AnalysisOverlays);
            SetValue(SunTimeProperty, sunTime);
            SetValue(AmbientLightColorProperty, ambientLightColor);
            SetValue(AnalysisOverlaysProperty, analysisOverlays);

            // This must run after the core exists, because it reads the core's own camera
            // controller instead of creating a new one.
            InitializeCameraController();
        }

        internal override void ResizeCoreView(int width, int height)
        {
            CoreReference.Resize(width, height);
        }

        internal override Windows.Foundation.Size GetCoreViewSize()
        {
            return new Windows.Foundation.Size
            {
                Height = (float)CoreReference.Height,
                Width = (float)CoreReference.Width
            };
        }

        internal override Layer FindLayerByCoreLayer(CoreLayer coreLayer)
        {
            if (coreLayer == null)
                return null;
            var scene = Scene;
            if (scene == null)
                return null;
            // Layers are matched by core instance id, so a wrapper is found for the same core
            // layer even when it is a different object.
            return scene.AllLayers.FirstOrDefault(l => l.CoreLayer.InstanceId == coreLayer.InstanceId);
        }

        public MapPoint ScreenToBaseSurface(Windows.Foundation.Point screenPoint)
        {
            return MapPoint.CreateFromCore(CoreReference.ScreenToBaseSurface(TransformToDrawSurface(screenPoint)), false);
        }

        public Windows.Foundation.Point LocationToScreen(MapPoint location)
        {
            LocationVisibility visibility;
            return LocationToScreen(location, out visibility);
        }

        public Windows.Foundation.Point LocationToScreen(MapPoint location, out LocationVisibility visibility)
        {
            if (location == null)
                throw new ArgumentNullException(nameof(location));
            var result = CoreReference.LocationToScreen(location.CorePoint);
            // A null result from the core is reported as not on screen, with a default (0,0)
            // point.
            if (result == null)
            {
                visibility = LocationVisibility.NotOnScreen;
                return default;
            }
            visibility = result.Visibility;
            // Core screen points are in draw-surface space and are turned back into control
            // coordinates before they are returned.
            return TransformFromDrawSurface(result.ScreenPoint);
        }

        public async System.Threading.Tasks.Task<MapPoint> ScreenToLocationAsync(Windows.Foundation.Point screenPoint)
        {
            // ConfigureAwait(false) means the result may be returned off the UI thread. A result
            // that is not a MapPoint is returned as null.
            var geom = await CoreReference.ScreenToLocationAsync(TransformToDrawSurface(screenPoint)).AsTask().ConfigureAwait(false);
            var location = geom as MapPoint;
            return location;
        }

        public void SetFieldOfView(double angle)
        {
            CoreReference.SetFieldOfView(angle);
            // The field of view values are raised as changed after every set, because any of the
            // three overloads can change both of them.
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        public void SetFieldOfView(double angle, double distortionRatio)
        {
            CoreReference.SetFieldOfViewAndDistortionRatio(angle, distortionRatio);
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        public void SetFieldOfView(float xFocalLength, float yFocalLength, float xPrincipal, float yPrincipal, float xImageSize, float yImageSize, DeviceOrientation deviceOrientation)
        {
            CoreReference.SetFieldOfViewFromLensIntrinsics(xFocalLength, yFocalLength, xPrincipal, yPrincipal, xImageSize, yImageSize, deviceOrientation);
            OnPropertyChanged(nameof(FieldOfView));
            OnPropertyChanged(nameof(FieldOfViewDistortionRatio));
        }

        /// <summary>Performs the default action in response to a user tapping on the view.</summary>
        internal override bool OnGeoViewDoubleTapped(Windows.Foundation.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            if (SpatialReference == null)
                return false;
            // The base class gets the first chance to handle the double tap. The default zoom runs
            // only if the base class left it unhandled.
            bool wasHandled = base.OnGeoViewDoubleTapped(screenLocation, device);
            if (!wasHandled)
            {
                if (CurrentInteractionOptions.CanZoom)
                {
                    // Holding Control while double tapping reverses the zoom direction.
                    if (DeviceInteractionHandler.IsModifierKeyPressed("Control"))
                    {
                        CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                    }
                    else
                    {
                        CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
                    }
                    wasHandled = true;
                }
            }
            return wasHandled;
        }

        internal override bool OnGeoViewTwoFingerTap(Windows.Foundation.Point screenLocation)
        {
            if (SpatialReference == null ||
                !CurrentInteractionOptions.CanZoom)
                return false;

            CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            return true;
        }

        internal override bool OnGeoViewPointerDown()
        {
            // Stop flicking to prevent secondary manipulation overriding new primary manipulation
            // Calling this while flicking allows a pan while flicking + pinching, for example
            CoreReference.InteractionCancelFlick();
            return base.OnGeoViewPointerDown();
        }

        internal override bool OnGeoViewPointerWheel(Windows.Foundation.Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            if (SpatialReference == null ||
                !CurrentInteractionOptions.CanMouseWheelZoom ||
                rollAmount == 0)
                return false;

            // Swap normal direction if specified
            if (CurrentInteractionOptions.WheelZoomDirection == WheelZoomDirection.Reversed)
                rollAmount = -rollAmount;

            // Zoom in a step
            if (rollAmount >= 1.0)
            {
                CoreReference.InteractionZoomInAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            }
            // Zoom out a step
            else if (rollAmount <= -1.0)
            {
                CoreReference.InteractionZoomOutAnimated(TransformToDrawSurface(screenLocation), CurrentInteractionOptions.ZoomFactor);
            }
            // Zoom continuously
            else
            {
                // Setup a zoom at the mouse wheel location once if it has not been setup yet
                if (!_isOriginSet || _lastWheelLocation != screenLocation)
                {
                    CoreReference.InteractionSetOrigin(TransformToDrawSurface(screenLocation));
                    _lastWheelLocation = screenLocation;
                    _isOriginSet = true;
                }
                SetIsInteracting(true, true);
                // The factor is (ZoomFactor + 0.5) raised to the power of the roll. Example:
                // ZoomFactor 2 and a roll of 0.5 give 2.5^0.5, about 1.58, and a roll of -0.5
                // gives about 0.63.
                CoreReference.InteractionUpdateZoomToOrigin(System.Math.Pow(CurrentInteractionOptions.ZoomFactor + 0.5, rollAmount));
            }

            return true;
        }

        // Helpers for touch handling
        private bool _isOriginSet = false;
        private MultitouchManipulationType _currentMultitouchType = MultitouchManipulationType.None;
        /// <summary>
        /// Compared with device.PointerCount to find the moment a finger lands or lifts.
        /// </summary>
        private double _currentPointerCount = 0;
        /// <summary>
        /// Holds the scale change built up while the two-finger gesture is undecided. Once an
        /// origin is set during classification, it also holds the added base of 1.0.
        /// </summary>
        private double _cumulativeZoomFactor = 0.0;
        private double _cumulativeRotation = 0.0;
        private double _cumulativeTranslationX = 0.0;
        private double _cumulativeTranslationY = 0.0;
        private Windows.Foundation.Point _lastWheelLocation = new Windows.Foundation.Point();

        internal override bool OnGeoViewManipulationDelta(Windows.Foundation.Point origin, Windows.Foundation.Point screenLocation,
    double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            if (base.OnGeoViewManipulationDelta(origin, screenLocation, translateX, translateY, scale, rotation, isFlick, device))
                return true;

            if (SpatialReference == null)
                return false;

            // Stop zoom while flicking
            // Calling this while dragging allows a pan while flicking + pinching, for example
            // Calling this while flicking prevents a new flick from being enabled after first flick finishes
            if (isFlick)
            {
                if (CurrentInteractionOptions.IsFlickEnabled)
                {
                    CoreReference.InteractionActivateFlick();
                }
                // A flick is never reported as handled. The core only continues the movement, and
                // only when flicks are enabled.
                return false;
            }

            // Ignore if another manipulation is active
            if (ActiveManipulation != CurrentManipulation.PanZoomRotate && ActiveManipulation != CurrentManipulation.None)
                return false;

            // If the pointer count has changed, start a new pan/pinch/etc motion
            if (_currentPointerCount != device.PointerCount)
            {
                // Note, SetOrigin at the end pivots the rotation. When going from one to
                // two fingers, the bottom (or first landed) finger becomes the pivot
                // point. Need to set origin at the moment before dual touch is possible if second finger has landed already
                CoreReference.InteractionSetOrigin(TransformToDrawSurface(origin));
                _isOriginSet = true;

                // The classification and buildup are cleared only on changes to or from a single
                // finger. A change such as two to three fingers keeps the current two-finger
                // intent.
                if (_currentPointerCount == 1 || device.PointerCount == 1)
                {
                    _currentMultitouchType = MultitouchManipulationType.None;
                    _cumulativeTranslationX = 0;
                    _cumulativeTranslationY = 0;
                    _cumulativeRotation = 0;
                    _cumulativeZoomFactor = 0;
                }

                _currentPointerCount = device.PointerCount;
            }

            // If navigation is allowed, look at the deltas from the last manipulation and translate into mouse/touch commands
            bool hasHandledAction = (translateX != 0 || translateY != 0 || rotation != 0 || (scale != 1.0 && scale != 0 && !double.IsNaN(scale))) && CurrentInteractionOptions.IsEnabled;
            if (hasHandledAction)
            {
                ActiveManipulation = CurrentManipulation.PanZoomRotate;
                // Make sure we have the center of rotation at the start of the manipulation
                if (!_isOriginSet)
                {
                    CoreReference.InteractionSetOrigin(TransformToDrawSurface(origin));
                    _isOriginSet = true;
                }
                SetIsInteracting(true);
                // Two finger operation (consider intent)
                if (device.PointerCount > 1)
                {
                    // Until intent is known, the deltas are only added up. Once decided, the first
                    // update includes the built-up amount, so no movement is lost.
                    GetCurrentMultitouchManipulationType(origin, translateX, translateY, scale, rotation);
                    // Want to pan AND rotate - this manipulation intent isn't clear yet, so don't move the map
                    if (_currentMultitouchType == MultitouchManipulationType.None)
                        return false;
                    // Want to pan and zoom
                    if (translateX != 0.0 || translateY != 0.0)
                    {
                        if (_currentMultitouchType == MultitouchManipulationType.RotatePinchZoom)
                        {
                            if (CurrentInteractionOptions.CanZoom)
                                CoreReference.InteractionUpdatePanOrigin(translateX + _cumulativeTranslationX, translateY + _cumulativeTranslationY);
                        }
                        else if (_currentMultitouchType == MultitouchManipulationType.HeadingPitch)
                        {
                            // Mouse drags up and down controlling camera pitch ("head up and down")
                            double deltaPitch = (translateY / 480.0) * 90.0 * -1.0;
                            CoreReference.InteractionUpdateRotateAroundOrigin(0.0, deltaPitch);
                        }
                    }
                    if (rotation != 0.0 && _currentMultitouchType == MultitouchManipulationType.RotatePinchZoom)
                    {
                        CoreReference.InteractionUpdateRotateAroundOrigin(rotation + _cumulativeRotation, 0);
                    }
                    if (scale != 1.0 && scale != 0 && !double.IsNaN(scale) && _currentMultitouchType == MultitouchManipulationType.RotatePinchZoom)
                    {
                        if (CurrentInteractionOptions.CanZoom)
                            CoreReference.InteractionUpdateZoomToOrigin(scale + _cumulativeZoomFactor);
                    }
                    // The buildup is added once, on the first update after classification, and is
                    // cleared so it is not applied again.
                    _cumulativeTranslationX = 0;
                    _cumulativeTranslationY = 0;
                    _cumulativeRotation = 0;
                    _cumulativeZoomFactor = 0;
                    return true;
                }
                else
                {
                    if (translateX != 0 || translateY != 0)
                    {
                        // Handle middle button drag and keyboard+drag
                        switch (device.PointingDeviceButton)
                        {
                            // A middle-button drag is claimed but has no effect.
                            case DeviceIndependentPointingDevice.Button.Middle:
                                break;
                            case DeviceIndependentPointingDevice.Button.Right:
                                {
                                    // Orient
                                    // Invert tilt, which aims the camera to not be looking at the point under the mouse
                                    CoreReference.InteractionUpdateRotateAroundOrigin(-360 * translateX / 2000.0, -180 * translateY / 1500.0);
                                }
                                break;
                            default:
                                // Pan
                                CoreReference.InteractionUpdatePanOrigin(translateX, translateY);
                                break;
                        }
                    }
                }
            }

            return hasHandledAction;
        }

        private void GetCurrentMultitouchManipulationType(Windows.Foundation.Point screenLocation,
            double translateX, double translateY, double scale, double rotation)
        {
            // The classification is fixed for the rest of the gesture once it has been made, until
            // the finger count changes or the gesture ends.
            if (_currentMultitouchType != MultitouchManipulationType.None)
                return;
            _cumulativeTranslationX += translateX;
            _cumulativeTranslationY += translateY;
            if (scale != 0 && !double.IsNaN(scale))
                _cumulativeZoomFactor += (scale - 1.0);
            _cumulativeRotation += rotation;

            // Might make sense to make these settings at some point
            const double requiredZoom = 6.0 / 100.0;
            const double requiredRotation = 6.0;
            const double requiredTranslation = 25.0;

            // Zoom or rotation wins over translation. Past 6% scale or 6 degrees, the gesture
            // becomes rotate and pinch zoom. Otherwise, more than 25 pixels of combined X plus Y
            // travel means heading and pitch. Opposite X and Y travel can cancel out in that sum.
            if (Math.Abs(_cumulativeZoomFactor) > requiredZoom ||
                Math.Abs(_cumulativeRotation) > requiredRotation)
                _currentMultitouchType = MultitouchManipulationType.RotatePinchZoom;
            else if (Math.Abs(_cumulativeTranslationX + _cumulativeTranslationY) > requiredTranslation)
                _currentMultitouchType = MultitouchManipulationType.HeadingPitch;

            // Having a specific origin is important for panning, so set an initial one if one doesn't exist already
            if (_currentMultitouchType != MultitouchManipulationType.None && _isOriginSet == false)
            {
                CoreReference.InteractionSetOrigin(TransformToDrawSurface(screenLocation));
                _isOriginSet = true;
                // When an origin is set at this point, the zoom buildup has 1.0 added, so the
                // combined scale passed to the core is an absolute scale and not a change.
                // Example: a buildup of 0.07 becomes a scale of 1.07.
                _cumulativeZoomFactor += 1.0; // Gesture intent was not clear at the moment of origin was set, so treat this first as a 1.0 scale
            }
        }

        internal override void OnGeoViewManipulationComplete(Windows.Foundation.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            SetIsInteracting(false);

            // All gesture state is cleared so the next gesture picks a fresh origin and intent.
            _isOriginSet = false;
            _currentMultitouchType = MultitouchManipulationType.None;
            _cumulativeTranslationX = 0;
            _cumulativeTranslationY = 0;
            _cumulativeRotation = 0;
            _cumulativeZoomFactor = 0;

            base.OnGeoViewManipulationComplete(screenLocation, device);
        }

        internal override bool OnGeoViewDoubleTapSlideStart(Windows.Foundation.Point screenLocation)
        {
            // Setup an orbit at the completion of the previous manipulation
            CoreReference.InteractionSetOrigin(TransformToDrawSurface(screenLocation));
            return base.OnGeoViewDoubleTapSlideStart(screenLocation);
        }

        // Helper to control the navigation (for touch)
        internal override bool OnGeoViewDoubleTapSlideDrag(Windows.Foundation.Point screenLocation, double translateX, double translateY)
        {
            // Update heading and pitch
            if (translateX != 0 || translateY != 0)
            {
                SetIsInteracting(true);
                // 2000 horizontal pixels turn the heading by 360 degrees, and 1000 vertical pixels
                // change pitch by 180 degrees. Dragging up raises the pitch.
                CoreReference.InteractionUpdateHeadingAndPitch(360 * translateX / 2000, -180 * translateY / 1000);
                return true;
            }
            return base.OnGeoViewDoubleTapSlideDrag(screenLocation, translateX, translateY);
        }

        /// <summary>Performs the default action in response to a user holding their mouse button down.</summary>
        internal override bool OnGeoViewHoldEnded(Windows.Foundation.Point screenLocation, DeviceIndependentPointingDevice device)
        {
            SetIsInteracting(false);
            return base.OnGeoViewHoldEnded(screenLocation, device);
        }

        #region Camera

        public void SetViewpointCamera(Camera camera)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            CoreReference?.SetViewpointCamera(camera.CoreCamera);
        }

        public System.Threading.Tasks.Task<bool> SetViewpointCameraAsync(Camera camera)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            if (CoreReference == null)
                throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            // The core call is wrapped in a lambda so that SetViewpoint_Internal controls when it
            // runs.
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCameraAsync(camera.CoreCamera));
        }

        public System.Threading.Tasks.Task<bool> SetViewpointCameraAsync(Camera camera, TimeSpan duration)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            if (CoreReference == null)
                throw new InvalidOperationException("Cannot set viewpoint before view has initialized.");
            // The core takes the duration as float seconds. Example: 1500 ms becomes 1.5f.
            return SetViewpoint_Internal(() => CoreReference.SetViewpointCameraAsync(camera.CoreCamera, (float)duration.TotalSeconds));
        }

        public override void CancelSetViewpointOperations()
        {
            DeviceInteractionHandler?.CancelFlick();
            if (CoreReference != null)
            {
                try
                {
                    // Setting the current camera again without animation stops any animation in
                    // progress. Any failure, for example before a scene loads, is ignored.
                    using (var camera = CoreReference.GetCurrentViewpointCamera())
                    {
                        CoreReference.SetViewpointCamera(camera);
                    }
                }
                catch (Exception) { }
            }
        }

        internal override void OnRaiseViewpointChanged()
        {
            base.OnRaiseViewpointChanged();
            // Camera is computed on each read, so a change is raised with every viewpoint change.
            OnPropertyChanged(nameof(Camera));
        }

        #endregion

        #region CSharpProperties
        /// <summary>Gets or sets the <see cref="Scene"/> to be displayed in the view.</summary>
        /// <remarks>
        /// Tip: If you are using MVVM, set the binding path to this property.
        /// </remarks>
        public Scene Scene
        {
            get { return GetValue(SceneProperty) as Scene; }
            set { SetValue(SceneProperty, value); }
        }

        private static void OnScenePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            // This guard stops the revert below from pushing the old scene back into the core.
            if (sceneView._sceneChangedReentrancyFlag)
                return;
            sceneView.UpdateCoreSceneOnScenePropertyChanged(e.OldValue as Scene, e.NewValue as Scene);
        }

        private bool _sceneChangedReentrancyFlag;

        private void UpdateCoreSceneOnScenePropertyChanged(Scene oldScene, Scene newScene)
        {
            if (!DesignTime.IsDesignMode)
            {
                if (newScene != null)
                {
                    try
                    {
                        CoreReference.Scene = newScene.CoreScene;
                    }
                    catch
                    {
                        // if this assignment fails, revert Scene property to previous value
                        _sceneChangedReentrancyFlag = true;
                        // The old scene is written back to the property while the guard is set,
                        // and the original exception is then rethrown.
                        Scene = oldScene; // Setting Scene changes it again, which creates loops
                        _sceneChangedReentrancyFlag = false;
                        throw;
                    }
                }
                else
                {
                    CoreReference.Scene = null;
                }

                // A collection runs when a previous scene is replaced, so its native resources can
                // be released.
                if (oldScene != null)
                    GCHelper.Collect();
            }
        }

        /// <summary>Gets or sets the <see cref="AnalysisOverlays"/>.</summary>
        public AnalysisOverlayCollection AnalysisOverlays
        {
            get { return GetValue(AnalysisOverlaysProperty) as AnalysisOverlayCollection; }
            set { SetValue(AnalysisOverlaysProperty, value); }
        }

        private static void OnAnalysisOverlaysChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Do nothing if called in the designer
            var sceneView = (SceneView)d;
            var newOverlays = e.NewValue as AnalysisOverlayCollection;
            if (DesignTime.IsDesignMode)
                return;

            sceneView.CoreReference.AnalysisOverlays = newOverlays?.CoreReference;
            return;
        }

        /// <summary>Gets the current camera for the <see cref="SceneView"/>.</summary>
        /// <remarks>
        /// This property is read-only. To set a new camera position, use the SetViewpointCameraAsync method.
        /// </remarks>
        public Camera Camera
        {
            get
            {
                var cameraCore = CoreReference.GetCurrentViewpointCamera();
                // Each read returns a new Camera wrapper built from the core camera.
                return Camera.CreateFromCore(cameraCore);
            }
        }
        /// <summary>Gets the active field of view of the scene view's current viewpoint.</summary>
        /// <remarks>
        /// The field of view can be set by calling <see cref="SetFieldOfView(double)"/> or <see cref="SetFieldOfView(double, double)"/>. The distortion ratio for the current viewpoint can be obtained from <see cref="FieldOfViewDistortionRatio"/>.
        /// </remarks>
        public double FieldOfView { get { return CoreReference?.FieldOfView ?? Double.NaN; } }
        /// <summary>Gets the active field of view distortion ratio of the scene view's current viewpoint.</summary>
        /// <remarks>
        /// The field of view distortion ratio is represented as the ratio of width over height. 1.0 represents an undistorted viewing volume, appropriate for normal monitors. 1.777 (16 over 9) represent a typical distortion ratio for large-screen projection systems.
        /// <para/>
        /// The field of view distortion ratio can be set by calling <see cref="SetFieldOfView(double, double)"/>. The currently active field of view can be obtained from <see cref="FieldOfView"/>.
        /// </remarks>
        public double FieldOfViewDistortionRatio { get { return CoreReference?.FieldOfViewDistortionRatio ?? 1.0; } }

        /// <summary>Gets or sets the CameraController that defines how the camera can move in the SceneView.</summary>
        /// <remarks>Only one CameraController can be set on a SceneView at a given time, and it will define how users interact with navigate the camera in the Scene. Attempting to set a CameraController that is already connected to a different view will cause the assignment to this property to fail.</remarks>
        public CameraController CameraController
        {
            get { return GetValue(CameraControllerProperty) as CameraController; }
            set { SetValue(CameraControllerProperty, value); }
        }

        // to avoid a null call that overwrites the value already assigned in Initialize()
        private bool _isCameraControllerInitializing = false;

        private static void OnCameraControllerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            if (sceneView._isCameraControllerInitializing)
                return;
            // A null controller is replaced with a new GlobeCameraController in the core, but the
            // property itself stays null.
            var cameraController = e.NewValue as CameraController ?? new GlobeCameraController();
            sceneView.CoreReference.CameraController = cameraController.CoreCameraController;
        }

        private void InitializeCameraController()
        {
            try
            {
                _isCameraControllerInitializing = true;
                // The flag stops the change callback while the property is filled from the core's
                // current controller, so the core keeps its controller.
                SetValue(CameraControllerProperty, CameraController.CreateFromCore(CoreReference.CameraController));
            }
            finally
            {
                _isCameraControllerInitializing = false;
            }
        }

        /// <summary>Gets or sets the <see cref="AtmosphereEffect"/> value for the <see cref="SceneView"/>.</summary>
        public AtmosphereEffect AtmosphereEffect
        {
            get { return (AtmosphereEffect)GetValue(AtmosphereEffectProperty); }
            set { SetValue(AtmosphereEffectProperty, value); }
        }

        private static void OnAtmosphereEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            var val = (AtmosphereEffect)e.NewValue;
            sceneView.CoreReference.AtmosphereEffect = val;
        }

        /// <summary>Gets or sets the <see cref="LightingMode"/> value, which specifies how the sun affects light and shadows in the view.</summary>
        public LightingMode SunLighting
        {
            get { return (LightingMode)GetValue(SunLightingProperty); }
            set { SetValue(SunLightingProperty, value); }
        }

        private static void OnSunlightingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            var val = (LightingMode)e.NewValue;
            sceneView.CoreReference.SunLighting = val;
        }

        /// <summary>Gets or sets the current sun time.</summary>
        /// <remarks>
        /// The sun position and shading is derived from this value. When GeoView.AutomaticSunTime is set to true this value is driven by the internal clock.
        /// </remarks>
        public DateTimeOffset SunTime
        {
            get { return (DateTimeOffset)GetValue(SunTimeProperty); }
            set { SetValue(SunTimeProperty, value); }
        }

        private static void OnSunTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            var val = (DateTimeOffset)e.NewValue;
            sceneView.CoreReference.SunTime = val.ToCoreDateTime();
        }

        /// <summary>Gets or sets the ambient light color for the <see cref="SceneView"/>.</summary>
        public Windows.UI.Color AmbientLightColor
        {
            get { return (Windows.UI.Color)GetValue(AmbientLightColorProperty); }
            set { SetValue(AmbientLightColorProperty, value); }
        }

        private static void OnAmbientLightColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            var val = (Windows.UI.Color)e.NewValue;
            sceneView.CoreReference.AmbientLightColor = val.FromColorToCore();
        }

        /// <summary>Gets or sets the space effect for the view.</summary>
        public SpaceEffect SpaceEffect
        {
            get { return (SpaceEffect)GetValue(SpaceEffectProperty); }
            set { SetValue(SpaceEffectProperty, value); }
        }

        private static void OnSpaceEffectPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            var val = (SpaceEffect)e.NewValue;
            // This cast depends on SpaceEffect values matching CoreSpaceEffect values one for one.
            sceneView.CoreReference.SpaceEffect = (CoreSpaceEffect)val;
        }
        #endregion

        /// <summary>
        /// SceneView.InteractionOptions Dependency Property
        /// </summary>
        public static readonly DependencyProperty InteractionOptionsProperty = DependencyProperty.Register("InteractionOptions",
      typeof(SceneViewInteractionOptions), typeof(SceneView), new PropertyMetadata(null,
          new PropertyChangedCallback(OnInteractionOptionsPropertyChanged)));

        // XAML uses the Getter/setter directly - make it dependency properties
        /// <summary>Gets or sets the <see cref="SceneViewInteractionOptions"/> that control how the user is allowed to interact with the scene view.</summary>
        public SceneViewInteractionOptions InteractionOptions
        {
            get { return GetValue(InteractionOptionsProperty) as SceneViewInteractionOptions; }
            set { SetValue(InteractionOptionsProperty, value); }
        }

        private static void OnInteractionOptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sceneView = (SceneView)d;
            // Setting the options to null restores the defaults, so input handlers never see null.
            sceneView.CurrentInteractionOptions = e.NewValue as SceneViewInteractionOptions ?? new SceneViewInteractionOptions();
        }

        /// <summary>
        /// Contains the interaction options currently in effect (InteractionOptions is for setting and may store a null pointer)
        /// </summary>
        private SceneViewInteractionOptions CurrentInteractionOptions { get; set; } = new SceneViewInteractionOptions();

        private const double PanSpeed = 1.0;

        private const double RotateSpeed = 20.0;

        private void IOnTotalMemoryRequestedOverride()
        {
            // Passes the platform's app memory limit to the core when the core asks for it.
            CoreReference.SetTotalMemory(Windows.System.MemoryManager.AppMemoryUsageLimit);
        }


        void ICoreCallback_SceneView_TotalMemoryRequestCallback.TotalMemoryRequestCallback()
        {
            IOnTotalMemoryRequestedOverride();
        }

        private void IOnUsedMemoryRequestedOverride()
        {
            // Passes the app's current memory use to the core when the core asks for it.
            CoreReference.SetUsedMemory(Windows.System.MemoryManager.AppMemoryUsage);
        }


        void ICoreCallback_SceneView_UsedMemoryRequestCallback.UsedMemoryRequestCallback()
        {
            IOnUsedMemoryRequestedOverride();
        }
    }
}
