/*
 * Turns WinUI pointer, gesture, wheel and key events into UserInteractionHandler callbacks for a
 * GeoView. Key events come from the GeoView itself, and all other events come from the element
 * attached through UpdateEventElement. Positions are mapped into the GeoView's coordinates before
 * they are forwarded. _device records the pointer and mouse button that began an interaction and
 * lends them to taps, deltas and completion. Flick state is set when inertia starts, checked on
 * each inertial delta so that CancelFlick can end it, and cleared when the manipulation completes.
 */
using Esri.ArcGISRuntime.UI.Controls;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using System;
using System.Linq;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using InputKeyboardSource = Microsoft.UI.Input.InputKeyboardSource;

namespace Esri.ArcGISRuntime.UI
{
    internal sealed class StoreDeviceInteractionHandler : UserInteractionHandler
    {
        /// <summary>
        /// Raw key codes named OemPlus and OemMinus. Key events and IsKeyPressed report them under
        /// AddKeyName and SubtractKeyName, the same names used for VirtualKey.Add and
        /// VirtualKey.Subtract.
        /// </summary>
        const VirtualKey OemPlus = (VirtualKey)187;
        const VirtualKey OemMinus = (VirtualKey)189;

        /// <summary>
        /// Pointer that started the current interaction, with its mouse button. It is created on a
        /// press while null. It is cleared when PointerMoved sees that button released or, unless
        /// the flag below is set, when a manipulation completes.
        /// </summary>
        private DeviceIndependentPointingDevice _device;
        /// <summary>
        /// A press that creates _device sets this, and ManipulationStarted clears it. A
        /// manipulation that completes while the flag is false clears _device. If a new press set
        /// the flag after that manipulation started, for example during inertia, _device survives
        /// the completion.
        /// </summary>
        private bool _deviceSetDuringInertia;

        public StoreDeviceInteractionHandler(GeoView element) : base(element)
        {
            // Keyboard events are taken from the GeoView, unlike pointer events, which come from
            // the element passed to UpdateEventElement.
            Element.KeyDown += KeyDown;
            Element.KeyUp += KeyUp;
        }

        private FrameworkElement _eventElement;
        /// <summary>
        /// Moves every pointer, gesture and manipulation subscription from the previous element to
        /// the new one, so events never arrive from two elements at once. Passing null only
        /// detaches.
        /// </summary>
        public void UpdateEventElement(FrameworkElement element)
        {
            if (_eventElement != null)
            {
                _eventElement.Tapped -= Tapped;
                _eventElement.DoubleTapped -= DoubleTapped;
                _eventElement.Holding -= Holding;
                _eventElement.PointerPressed -= PointerPressed;
                _eventElement.PointerMoved -= PointerMoved;
                _eventElement.PointerExited -= PointerExited;
                _eventElement.PointerWheelChanged -= PointerWheelChanged;
                _eventElement.ManipulationStarted -= ManipulationStarted;
                _eventElement.ManipulationDelta -= ManipulationDelta;
                _eventElement.ManipulationCompleted -= ManipulationCompleted;
                _eventElement.ManipulationInertiaStarting -= Element_ManipulationInertiaStarting;
                _eventElement = null;
            }

            if (element != null)
            {
                element.Tapped += Tapped;
                element.DoubleTapped += DoubleTapped;
                element.Holding += Holding;
                element.PointerPressed += PointerPressed;
                element.PointerMoved += PointerMoved;
                element.PointerExited += PointerExited;
                element.PointerWheelChanged += PointerWheelChanged;
                element.ManipulationStarted += ManipulationStarted;
                element.ManipulationDelta += ManipulationDelta;
                element.ManipulationCompleted += ManipulationCompleted;
                element.ManipulationInertiaStarting += Element_ManipulationInertiaStarting;
                _eventElement = element;

            }
        }
        private void Tapped(object sender, TappedRoutedEventArgs e)
        {
            var tappedDevice = new DeviceIndependentPointingDevice(e.PointerDeviceType);
            // Tap arguments carry only a device type, so a matching mouse device recorded on press
            // lends its button.
            if (_device != null && _device.Type == DeviceType.Mouse && _device.Type == tappedDevice.Type)
                tappedDevice.PointingDeviceButton = _device.PointingDeviceButton; // Keep the button info
            e.Handled = OnTapped(e.GetPosition(Element),tappedDevice);
            // Focus moves to Element so that its KeyDown and KeyUp handlers receive later keyboard
            // input.
            Element.Focus(FocusState.Programmatic);
        }
        private void DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            e.Handled = OnDoubleTapped(e.GetPosition(Element),new DeviceIndependentPointingDevice(e.PointerDeviceType));
            Element.Focus(FocusState.Programmatic);
        }
        private void Holding(object sender, HoldingRoutedEventArgs e)
        {
            // _isHolding pairs the start and end of a hold. A Started event during a hold is
            // ignored, and Completed only ends a hold that began. Other states leave the hold open
            // for ManipulationCompleted to end.
            if (e.HoldingState == Microsoft.UI.Input.HoldingState.Started && !_isHolding)
            {
                _isHolding = true;
                e.Handled = OnHoldBegin(e.GetPosition(Element), new DeviceIndependentPointingDevice(e.PointerDeviceType));
            }
            else if (_isHolding && e.HoldingState == Microsoft.UI.Input.HoldingState.Completed)
            {
                _isHolding = false;
                e.Handled = OnHoldEnd(e.GetPosition(Element), new DeviceIndependentPointingDevice(e.PointerDeviceType));
            }
        }
        private void PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only the first press of an interaction records a device, and later presses such as a
            // second finger keep it. OnPointerDown still runs for every press.
            if (_device == null)
            {
                _device = new DeviceIndependentPointingDevice(e.Pointer);
                if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
                {
                    var ppp = e.GetCurrentPoint(Element).Properties;
                    // With several buttons down, left wins over middle, and middle wins over
                    // right.
                    if (ppp.IsLeftButtonPressed)
                        _device.PointingDeviceButton = DeviceIndependentPointingDevice.Button.Left;
                    else if (ppp.IsMiddleButtonPressed)
                        _device.PointingDeviceButton = DeviceIndependentPointingDevice.Button.Middle;
                    else if (ppp.IsRightButtonPressed)
                        _device.PointingDeviceButton = DeviceIndependentPointingDevice.Button.Right;
                }
                _deviceSetDuringInertia = true;
                Element.Focus(FocusState.Programmatic);
            }
            e.Handled = OnPointerDown();
        }
        private void PointerMoved(object sender, PointerRoutedEventArgs e)
        {
            // Touch pointers are captured on every move, so they stay in PointerCaptures, where
            // ManipulationDelta counts them.
            if (e.Pointer.PointerDeviceType == PointerDeviceType.Touch)
                _eventElement?.CapturePointer(e.Pointer);
            // When the recorded mouse button is no longer pressed, the record is dropped, so the
            // next press records afresh.
            if (_device != null && e.Pointer.PointerDeviceType == PointerDeviceType.Mouse && _device.Type == DeviceType.Mouse && _device.PointingDeviceButton != DeviceIndependentPointingDevice.Button.None)
            {
                var ppp = e.GetCurrentPoint(Element).Properties;
                if (_device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Left && !ppp.IsLeftButtonPressed)
                    _device = null;
                else if (_device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Middle && !ppp.IsMiddleButtonPressed)
                    _device = null;
                else if (_device.PointingDeviceButton == DeviceIndependentPointingDevice.Button.Right && !ppp.IsRightButtonPressed)
                    _device = null;
            }
            // Only hover movement is forwarded, meaning mouse or pen pointers that are not in
            // contact.
            if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse || e.Pointer.PointerDeviceType == PointerDeviceType.Pen)
                if (!e.Pointer.IsInContact)
                    OnMouseMove(e.GetCurrentPoint(Element).Position, new DeviceIndependentPointingDevice(e.Pointer));
        }
        private void PointerExited(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse || e.Pointer.PointerDeviceType == PointerDeviceType.Pen)
                if (!e.Pointer.IsInContact)
                    OnMouseLeave(e.GetCurrentPoint(Element).Position, new DeviceIndependentPointingDevice(e.Pointer));
        }
        public override bool IsKeyPressed(string keyName)
        {
            // The shared Add and Subtract names count as down when either of their two keys is
            // down.
            if (keyName == AddKeyName)
                return InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Add).HasFlag(CoreVirtualKeyStates.Down) ||
                       InputKeyboardSource.GetKeyStateForCurrentThread(OemPlus).HasFlag(CoreVirtualKeyStates.Down);
            if (keyName == SubtractKeyName)
                return InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Subtract).HasFlag(CoreVirtualKeyStates.Down) ||
                       InputKeyboardSource.GetKeyStateForCurrentThread(OemMinus).HasFlag(CoreVirtualKeyStates.Down);
            // Any other name must parse as a VirtualKey name, for example Left to VirtualKey.Left.
            // A name that does not parse reports false.
            return Enum.TryParse(keyName, out VirtualKey key) &&
                   InputKeyboardSource.GetKeyStateForCurrentThread(key).HasFlag(CoreVirtualKeyStates.Down);
        }
        public override bool IsModifierKeyPressed(string modifierKeyName)
        {
            return IsKeyPressed(modifierKeyName);
        }

        public override bool SimulatesFlick => true;
        private void ManipulationStarted(object sender, ManipulationStartedRoutedEventArgs e)
        {
            // Without an event container, the XamlRoot content is used instead. With neither, the
            // start is ignored and the previous origin and device flag stay as they were.
            var container = e.Container ?? _eventElement?.XamlRoot?.Content;
            if (container == null)
                return;

            _deviceSetDuringInertia = false;
            manipulationOrigin = container.TransformToVisual(Element).TransformPoint(e.Position);
        }
        private void Element_ManipulationInertiaStarting(object sender, ManipulationInertiaStartingRoutedEventArgs args)
        {
            _isFlicking = true;
            _cancelFlick = false;
            // Mouse inertia decelerates at 0.0192, twice the rate of 0.0096 used for every other
            // device, so a mouse flick stops sooner.
            if (args.PointerDeviceType == PointerDeviceType.Mouse)
                args.TranslationBehavior.DesiredDeceleration = 0.0192;
            else
                args.TranslationBehavior.DesiredDeceleration = 0.0096;
        }
        private bool _isFlicking;
        private bool _cancelFlick;
        private bool _isHolding;
        /// <summary>
        /// Last delta the GeoView handled. PointerWheelChanged completes it when it is inertial.
        /// </summary>
        private ManipulationDeltaRoutedEventArgs _currentDeltaManipulation;
        Point manipulationOrigin;
        private void ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
        {
            // CancelFlick only sets _cancelFlick. The next inertial delta ends the manipulation
            // here and is not forwarded.
            if (e.IsInertial && _isFlicking && _cancelFlick)
            {
                _cancelFlick = _isFlicking = false;
                e.Complete();
                return;
            }
            // For touch, the pointer count is the number of captured touch pointers still in
            // contact, or 0 when there is no event element.
            if (_device != null && _device.Type == DeviceType.Touch)
                _device.PointerCount = _eventElement?.PointerCaptures == null ? 0 : _eventElement.PointerCaptures.Count(p => p.IsInContact && p.PointerDeviceType == PointerDeviceType.Touch);

            var container = e.Container ?? _eventElement?.XamlRoot?.Content;
            // A delta with no container, or with no rotation, a scale of 1 and zero translation,
            // is dropped without being forwarded.
            if (container == null || e.Delta.Rotation == 0f && e.Delta.Scale == 1.0f && e.Delta.Translation.X == 0 && e.Delta.Translation.Y == 0)
                return;

            // Translate to be relative to Element
            var screenLocation = container.TransformToVisual(Element).TransformPoint(e.Position);
            var handled = OnManipulationDelta(manipulationOrigin, screenLocation, e.Delta.Translation.X, e.Delta.Translation.Y, e.Delta.Scale, e.Delta.Rotation, e.IsInertial, _device ?? new DeviceIndependentPointingDevice(e.PointerDeviceType));
            if (handled)
                _currentDeltaManipulation = e;
            // _isFlicking follows the latest delta, so after a non-inertial delta CancelFlick sets
            // nothing.
            this._isFlicking = e.IsInertial;
            // Inertia the GeoView did not handle is stopped at once.
            if (e.IsInertial && !handled)
                e.Complete();
        }
        private void ManipulationCompleted(object sender, ManipulationCompletedRoutedEventArgs e)
        {
            _currentDeltaManipulation = null;
            _isFlicking = _cancelFlick = false;

            var device = new DeviceIndependentPointingDevice(e.PointerDeviceType);
            if (_device != null && _device.Type == DeviceType.Mouse && _device.Type == device.Type)
                device.PointingDeviceButton = _device.PointingDeviceButton; // Keep the button info

            if (!_deviceSetDuringInertia)
                _device = null;
            // If there is no container at all, completion is reported at (0, 0).
            var location = (e.Container ?? _eventElement?.XamlRoot?.Content)?.TransformToVisual(Element).TransformPoint(e.Position) ?? new Point();
            OnInteractionCompleted(location, device);
            // A hold still open, such as one whose Completed state never arrived, ends here at the
            // completion location.
            if (_isHolding)
            {
                _isHolding = false;
                e.Handled = OnHoldEnd(location, device);
            }
            Element.Focus(FocusState.Programmatic);
        }
        public override void CancelFlick()
        {
            // The flag is set only during a flick. ManipulationDelta acts on it at the next
            // inertial delta.
            if (_isFlicking)
                this._cancelFlick = true;
            base.CancelFlick();
        }
        private void KeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == OemPlus)
                e.Handled = this.OnKeyUp(AddKeyName);
            else if (e.Key == OemMinus)
                e.Handled = this.OnKeyUp(SubtractKeyName);
            else
                e.Handled = this.OnKeyUp(e.Key.ToString());
        }
        private void KeyDown(object sender, KeyRoutedEventArgs e)
        {
            // OemPlus and OemMinus are reported under the shared names, so both key pairs act
            // alike. Every KeyDown is sent as non-repeating, and held keys repeat through the base
            // class's frame loop.
            if (e.Key == OemPlus)
                e.Handled = this.OnKeyDown(AddKeyName, false);
            else if (e.Key == OemMinus)
                e.Handled = this.OnKeyDown(SubtractKeyName, false);
            else
                e.Handled = this.OnKeyDown(e.Key.ToString(), false);
        }

        private void PointerWheelChanged(object sender, PointerRoutedEventArgs e)
        {
            var ppp = e.GetCurrentPoint(Element);
            var device = new DeviceIndependentPointingDevice(e.Pointer.PointerDeviceType);
            if (!ppp.Properties.IsHorizontalMouseWheel)
            {
                // Horizontal wheel input is ignored. The delta is divided by 120, so 120 becomes
                // 1.0 and -240 becomes -2.0.
                e.Handled = OnPointerWheel(ppp.Position, ppp.Properties.MouseWheelDelta / 120.0, device);
                if (e.Handled)
                {
                    Element.Focus(FocusState.Programmatic);
                    // A handled wheel step stops an inertial manipulation that is still running
                    // and reports that interaction as completed at the wheel position.
                    if (_currentDeltaManipulation?.IsInertial ?? false)
                    {
                        _currentDeltaManipulation.Complete();
                        OnInteractionCompleted(ppp.Position, device);
                    }
                }
            }
        }
    }
}
