// Stand-in for the native core's scene view and camera (RuntimeCoreNet.GeneratedWrappers.CoreSceneView/CoreCamera):
// a camera position without a globe or renderer; screen points do not reach the surface.
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreCamera(CorePoint location, double heading, double pitch, double roll) : CoreDisposable
    {
        public CorePoint Location { get; } = location;
        public double Heading { get; } = heading;
        public double Pitch { get; } = pitch;
        public double Roll { get; } = roll;
        public CoreCamera RotateTo(double heading, double pitch, double roll) => new(Location, heading, pitch, roll);
        public CoreCamera MoveTo(CorePoint location) => new(location, Heading, Pitch, Roll);

        /// <summary>Moves along the viewing direction (heading clockwise from north, pitch 0 looking straight down).</summary>
        public CoreCamera MoveForward(double distance)
        {
            double h = Heading * Math.PI / 180, p = Pitch * Math.PI / 180;
            return MoveTo(new CorePoint(Location.X + distance * Math.Sin(h) * Math.Sin(p), Location.Y + distance * Math.Cos(h) * Math.Sin(p), Location.Z - distance * Math.Cos(p)));
        }
    }

    internal sealed class CoreDateTime(DateTimeOffset value)
    {
        public DateTimeOffset ToDateTimeOffset() => value;
    }

    internal sealed class CoreLocationToScreenResult(CoreCoordinate2D screenPoint, LocationVisibility visibility)
    {
        public CoreCoordinate2D ScreenPoint { get; } = screenPoint;
        public LocationVisibility Visibility { get; } = visibility;
    }

    internal sealed class CoreAnalysisOverlayCollection : CoreDisposable { }

    internal sealed class CoreSceneView : CoreGeoView
    {
        private CoreScene _scene;
        private CoreCamera _camera = new(new CorePoint(0, 0, 10_000_000), 0, 0, 0);

        public CoreSceneView(int width, int height, float dpiRatio, CorePulseThread thread) : base(width, height, dpiRatio) { }

        public CoreScene Scene
        {
            get => _scene;
            set
            {
                _scene = value;
                if (value?.Scene is { } scene)
                {
                    _ = scene.LoadAsync();
                    LoadAndReport(scene.AllLayers);
                }
            }
        }

        public CoreCameraController CameraController { get; set; } = new();
        public CoreAnalysisOverlayCollection AnalysisOverlays { get; set; } = new();
        public AtmosphereEffect AtmosphereEffect { get; set; }
        public LightingMode SunLighting { get; set; }
        public CoreDateTime SunTime { get; set; } = new(DateTimeOffset.Now);
        public System.Drawing.Color AmbientLightColor { get; set; } = System.Drawing.Color.FromArgb(255, 220, 220, 220);
        public CoreSpaceEffect SpaceEffect { get; set; }

        public CoreCamera GetCurrentViewpointCamera() => _camera;
        public void SetViewpointCamera(CoreCamera camera) => _camera = camera;
        /// <summary>
        /// The duration is ignored and the camera jumps at once, where ArcGIS Runtime animates over
        /// that time.
        /// </summary>
        public CoreTask SetViewpointCameraAsync(CoreCamera camera, float durationSeconds = 0) { _camera = camera; return Done(); }

        /// <summary>Without a globe no screen point meets the surface, and no location has a screen point.</summary>
        public CoreGeometry ScreenToBaseSurface(CoreCoordinate2D screenPoint) => null;
        public CoreTask ScreenToLocationAsync(CoreCoordinate2D screenPoint) => new(null);
        public CoreLocationToScreenResult LocationToScreen(CorePoint location) => null;

        public void SetTotalMemoryCallback(ICoreCallback_SceneView_TotalMemoryRequestCallback callback) { }
        public void SetTotalMemory(ulong bytes) { }
        public void SetUsedMemory(ulong bytes) { }
        public double FieldOfView { get; private set; } = 60;
        public double FieldOfViewDistortionRatio { get; private set; } = 1;
        public void SetFieldOfView(double angle) => FieldOfView = angle;
        public void SetFieldOfViewAndDistortionRatio(double angle, double distortionRatio) { FieldOfView = angle; FieldOfViewDistortionRatio = distortionRatio; }
        /// <summary>
        /// The intrinsics are ignored and FieldOfView stays as it was, while ArcGIS Runtime derives
        /// the field of view from them.
        /// </summary>
        public void SetFieldOfViewFromLensIntrinsics(float xFocalLength, float yFocalLength, float xPrincipal, float yPrincipal, float xImageSize, float yImageSize, DeviceOrientation deviceOrientation) { }

        /// <summary>
        /// Every interaction call is ignored, so gestures never move the camera; ArcGIS Runtime's
        /// scene view pans, zooms and rotates the camera with them.
        /// </summary>
        public void InteractionSetOrigin(CoreCoordinate2D origin) { }
        public void InteractionZoomInAnimated(CoreCoordinate2D origin, double factor) { }
        public void InteractionZoomOutAnimated(CoreCoordinate2D origin, double factor) { }
        public void InteractionUpdateZoomToOrigin(double factor) { }
        public void InteractionUpdatePanOrigin(double translateX, double translateY) { }
        public void InteractionUpdateRotateAroundOrigin(double heading, double pitch) { }
        public void InteractionUpdateHeadingAndPitch(double heading, double pitch) { }
        public void InteractionActivateFlick() { }
        public void InteractionCancelFlick() { }
    }
}
