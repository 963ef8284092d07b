/*
 * Carries one manipulation step over a geo view. On top of the screen position, map location and
 * pointing device passed to the base input args, it stores the translation, scale, rotation and
 * whether the gesture is a flick. Each value is fixed at construction and exposed read-only.
 */
using Windows.Foundation;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal sealed class GeoViewManipulationInputEventArgs : GeoViewInputEventArgs, IGeoViewManipulationInputEventArgs
    {
        #region constructor
        internal GeoViewManipulationInputEventArgs(Point position, MapPoint location, DeviceIndependentPointingDevice device, double translateX, double translateY, double scale, double rotation, bool isFlick) : base(position, location, device)
        {
            // Store the properties from the event args.
            Scale = scale;
            Rotation = rotation;
            // The device goes to the base constructor and is also kept here, so internal code can
            // read it from this type.
            Device = device;
            IsFlick = isFlick;
            TranslationX = translateX;
            TranslationY = translateY;
        }
        #endregion constructor

        #region IGeoViewManipulationInputEventArgs implementation
        public double TranslationX { get; }

        public double TranslationY { get; }

        public double Scale { get; }

        public double Rotation { get; }

        public bool IsFlick { get; }

        internal DeviceIndependentPointingDevice Device { get; }
        #endregion IGeoViewManipulationInputEventArgs implementation
    }
}
