using Esri.ArcGISRuntime.Geometry;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using System;
using System.Drawing;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>
    /// An event args class for creation by the <see cref="T:Esri.ArcGISRuntime.UI.Controls.GeoView" /> for input events representing the input.
    /// </summary>
    public class GeoViewInputEventArgs : EventArgs, IGeoViewInputEventArgs
    {
        private int _pointerCount;

        private int _pointerId;

        private DeviceType _deviceType;

        DeviceType IGeoViewInputEventArgs.DeviceType => _deviceType;

        /// <summary>
        /// Casting to int truncates fractional device-independent pixels toward zero. For example,
        /// 10.7 becomes 10.
        /// </summary>
        System.Drawing.Point IGeoViewInputEventArgs.Position => new System.Drawing.Point((int)Position.X, (int)Position.Y);

        int IGeoViewInputEventArgs.PointerID => _pointerId;

        int IGeoViewInputEventArgs.PointerCount => _pointerCount;

        internal Pointer Pointer { get; private set; }

        /// <summary>
        /// Gets the clicked position in device independent pixels.
        /// </summary>
        public Windows.Foundation.Point Position { get; private set; }

        /// <summary>
        /// Gets the <see cref="T:Esri.ArcGISRuntime.Geometry.MapPoint" /> representing the touched position in map coordinates.
        /// </summary>
        public MapPoint Location { get; private set; }

        /// <summary>
        /// Gets or sets a value to indicate whether or not the event has been handled.
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// The pointer details are copied from the device when the event args are created.
        /// </summary>
        internal GeoViewInputEventArgs(Windows.Foundation.Point position, MapPoint location, DeviceIndependentPointingDevice device)
        {
            Position = position;
            Location = location;
            _deviceType = device.Type;
            _pointerId = device.PointerID;
            _pointerCount = device.PointerCount;
            Pointer = device.Pointer;
        }
    }
}
