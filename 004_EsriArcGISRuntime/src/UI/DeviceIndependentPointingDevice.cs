using Microsoft.UI.Xaml.Input;
using System;

namespace Esri.ArcGISRuntime.UI
{
    using Controls;
    using Microsoft.UI.Input;

    /// <summary>
    /// Abstracts the Windows Input Pointer class for device-independent input handling.
    /// </summary>
    internal sealed class DeviceIndependentPointingDevice :IDeviceIndependentPointingDevice
    {
        /// <summary>
        /// Creates a device independent pointing device for the specified <see cref="Pointer"/>.
        /// </summary>
        public DeviceIndependentPointingDevice(Pointer pointer) 
            : this(pointer.PointerDeviceType)
        {
            // Pointer stays null when the type-only constructor is used, so callers must not
            // assume a wrapped Pointer exists.
            Pointer = pointer;
            // PointerId is a uint in WinUI; the cast keeps the same bits, so an ID above
            // int.MaxValue comes out negative rather than failing.
            PointerID = (int)pointer.PointerId;
        }

        /// <summary>
        /// Gets the Windows Input Pointer that this class wraps.
        /// </summary>
        internal Pointer Pointer
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates a device independent pointer for the specified device type.
        /// </summary>
        public DeviceIndependentPointingDevice(PointerDeviceType type)
        {
            // Touch and pen map to their own kinds; every other PointerDeviceType, mouse and any
            // future value alike, falls back to Mouse, so Type is always set.
            switch (type)
            {
                case PointerDeviceType.Touch:
                    Type = DeviceType.Touch;
                    break;
                case PointerDeviceType.Pen:
                    Type = DeviceType.Pen;
                    break;
                default:
                    Type = DeviceType.Mouse;
                    break;
            }
        }

        /// <summary>
        /// Gets the ID for this pointing device. This will be unique for pointing devices 
        /// that are currently "in use" (as determined by the OS).
        /// </summary>
        internal int PointerID
        {
            get;
            private set;
        }

        /// <summary>
        /// This gets set when this <see cref="IDeviceIndependentPointingDevice"/> is passed as an argument to 
        /// one of the event handlers in the <see cref="IGeoView"/> or <see cref="IGraphicsOverlayView"/>
        /// interfaces. The developer should use this value in order to determine the button associated with the pointing device.
        /// <see cref="Button.None"/> indcates no buttons pressed or not available, <see cref="Button.Left"/> indicates the left button,
        /// <see cref="Button.Middle"/> indicates the middle button, and <see cref="Button.Right"/> indicates the right button.
        /// </summary>
        public Button PointingDeviceButton
        {
            get;
            set;
        }

        /// <summary>
        /// Declaration order fixes the values: None is 0, so a new device reports no button until
        /// PointingDeviceButton is assigned.
        /// </summary>
        internal enum Button
        {
            None, Left, Middle, Right
        }

        /// <summary>
        /// The <see cref="DeviceType"/> for this device.
        /// </summary>
        public DeviceType Type
        {
            get;
            private set;
        }

        /// <summary>
        /// This gets set when this <see cref="IDeviceIndependentPointingDevice"/> is passed as an argument to 
        /// one of the event handlers in the <see cref="IGeoView"/> or <see cref="IGraphicsOverlayView"/>
        /// interfaces. The developer should use this value in order to determine the number of the most recent touches.
        /// </summary>
        public int PointerCount
        {
            // PointerCount is never set here and starts at 0; it holds a count only after an event
            // handler assigns it.
            get;
            set;
        }
    }
}
