/*
 * Forwards platform-neutral input callbacks to the GeoView's OnGeoView methods and repeats held
 * keys. Subclasses turn platform events into calls to the protected On methods and report key
 * state through IsKeyPressed. When the GeoView asks for a key to repeat, the key joins repeatKeys,
 * and a per-frame Rendering handler re-sends the most recently added key with its elapsed times.
 * The loop stops when no listed key is pressed, when the GeoView returns false for a repeat, or
 * when the last listed key is released.
 */
using Esri.ArcGISRuntime.UI.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using UIElement = Microsoft.UI.Xaml.UIElement;

namespace Esri.ArcGISRuntime.UI
{
    internal abstract class UserInteractionHandler
    {
        internal const string AddKeyName = "Add";
        internal const string SubtractKeyName = "Subtract";
        internal const string LeftKeyName = "Left";
        internal const string RightKeyName = "Right";
        internal const string UpKeyName = "Up";
        internal const string DownKeyName = "Down";
        internal const string ControlKeyName = "Control";
        internal const string AltKeyName = "Alt";
        internal const string ShiftKeyName = "Shift";
        private GeoView _element;

        /// <summary>
        /// True while the Rendering handler is attached, which keeps StartKeyLoop from attaching it
        /// twice.
        /// </summary>
        private bool isListening = false;
        /// <summary>
        /// Zero ticks marks a loop that has not yet seen its first frame. While the loop waits out
        /// its start delay, repeatKeyPreviousFrameTime holds the negated time of the last frame
        /// seen.
        /// </summary>
        private TimeSpan repeatKeyStartFrameTime;
        private TimeSpan repeatKeyPreviousFrameTime;

        public abstract bool IsKeyPressed(string keyName);
        public abstract bool IsModifierKeyPressed(string modifierKeyName);

        public abstract bool SimulatesFlick { get; }

        /// <summary>
        /// Keys being repeated by the frame loop. Only the last one added is re-sent each frame.
        /// </summary>
        List<string> repeatKeys = new List<string>();

        protected UserInteractionHandler(GeoView element)
        {
            _element = element;
        }

        protected GeoView Element { get { return _element; } }

        protected bool OnTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewTapped(screenLocation, device);
        }

        protected bool OnDoubleTapped(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewDoubleTapped(screenLocation, device);
        }

        protected bool OnTwoFingerTap(Point screenLocation)
        {
            return Element.OnGeoViewTwoFingerTap(screenLocation);
        }

        protected bool OnDoubleTapSlideStart(Point screenLocation)
        {
            return Element.OnGeoViewDoubleTapSlideStart(screenLocation);
        }

        protected bool OnDoubleTapSlideDrag(Point screenLocation, double translateX, double translateY)
        {
            return Element.OnGeoViewDoubleTapSlideDrag(screenLocation, translateX, translateY);
        }

        protected void OnDoubleTapSlideEnd(Point screenLocation, double translateX, double translateY)
        {
            Element.OnGeoViewDoubleTapSlideEnd(screenLocation, translateX, translateY);
        }

        protected bool OnPointerDown()
        {
            return Element.OnGeoViewPointerDown();
        }

        protected bool OnPointerWheel(Point screenLocation, double rollAmount, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewPointerWheel(screenLocation, rollAmount, device);
        }

        protected bool OnManipulationDelta(Point origin, Point screenLocation, double translateX, double translateY, double scale, double rotation, bool isFlick, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewManipulationDelta(origin, screenLocation, translateX, translateY, scale, rotation, isFlick, device);
        }

        protected void OnInteractionCompleted(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            Element.OnGeoViewManipulationComplete(screenLocation, device);
        }

        protected void OnMouseMove(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            Element.OnGeoViewMouseMove(screenLocation, device);
        }
        protected void OnMouseLeave(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            Element.OnGeoViewMouseLeave(screenLocation, device);
        }

        protected bool OnKeyDown(string keyName, bool isRepeat)
        {
            bool isHandled;
            // A key that is already repeating is reported as handled without calling the GeoView,
            // so further KeyDown events while it is held do not double the loop's own repeats.
            if (!(isHandled = repeatKeys.Contains(keyName)))
            {
                isHandled = Element.OnGeoViewKeyDown(keyName, isRepeat, TimeSpan.Zero, TimeSpan.Zero, out var shouldRepeat);
                if (shouldRepeat)
                    StartKeyLoop(keyName);
            }
            return isHandled;
        }

        protected bool OnKeyUp(string keyName)
        {
            // The loop stops only when the released key was repeating and no other repeating key
            // remains.
            if (repeatKeys.Remove(keyName) && repeatKeys.Count == 0)
                EndKeyLoop();

            return Element.OnGeoViewKeyUp(keyName);
        }

        private void StartKeyLoop(string keyName)
        {
            if (!repeatKeys.Contains(keyName))
                repeatKeys.Add(keyName);

            if (!isListening)
            {
                isListening = true;

                // Times are reset only when the loop starts, not when a second key joins a running
                // loop.
                repeatKeyStartFrameTime = TimeSpan.Zero;
                repeatKeyPreviousFrameTime = TimeSpan.Zero;

                Microsoft.UI.Xaml.Media.CompositionTarget.Rendering += CompositionTarget_Rendering;
            }
        }

        private void EndKeyLoop()
        {
            if (isListening)
            {
                // Ending the loop clears every key, even when several were repeating.
                repeatKeys.Clear();

                Microsoft.UI.Xaml.Media.CompositionTarget.Rendering -= CompositionTarget_Rendering;

                isListening = false;
            }
        }

        private void CompositionTarget_Rendering(object? sender, object e)
        {
            var evnt = (Microsoft.UI.Xaml.Media.RenderingEventArgs)e;
            KeyLoop(evnt.RenderingTime);
        }

        private void KeyLoop(TimeSpan timestamp)
        {
            // The loop runs while IsKeyPressed reports any listed key as down, and it ends as soon
            // as none is.
            if (repeatKeys.Any(key => IsKeyPressed(key)))
            {
                // Trace with frames at 1000, 1050, 1120 and 1136 ms. The first sets start to 1000
                // and previous to -1000. At 1050 only 50 ms have passed, so previous becomes -1050
                // and nothing is sent. At 1120, 120 ms have passed, so start and previous move to
                // 1050 and the key is sent with 70 ms total and 70 ms since the last frame. At
                // 1136 it is sent with 86 ms and 16 ms.
                if (repeatKeyStartFrameTime.Ticks == 0)
                {
                    repeatKeyStartFrameTime = timestamp;
                    repeatKeyPreviousFrameTime = -timestamp;
                }
                else
                {
                    if (repeatKeyPreviousFrameTime.Ticks <= 0 && (timestamp - repeatKeyStartFrameTime).TotalMilliseconds <= 100)
                    {
                        // Wait 100 milliseconds to start the repeating action. Some hardware does not repeat KeyDown. Ignore the frame.
                        repeatKeyPreviousFrameTime = -timestamp;
                        return;
                    }

                    if (repeatKeyPreviousFrameTime.Ticks < 0) 
                        // Move the repeat start time to exclude the on-start key press handler.
                        repeatKeyStartFrameTime = repeatKeyPreviousFrameTime = -repeatKeyPreviousFrameTime;

                    // A false return from the GeoView ends the loop. The previous frame time is
                    // still updated afterwards.
                    if (!Element.OnGeoViewKeyDown(repeatKeys.Last(), true, timestamp - repeatKeyStartFrameTime, timestamp - repeatKeyPreviousFrameTime, out var isRepeating))
                        EndKeyLoop();

                    repeatKeyPreviousFrameTime = timestamp;
                }
            }
            else
                EndKeyLoop();
        }
        protected bool OnHoldBegin(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewHolding(screenLocation, device);
        }

        protected bool OnHoldEnd(Point screenLocation, DeviceIndependentPointingDevice device)
        {
            return Element.OnGeoViewHoldEnded(screenLocation, device);
        }

        /// <summary>
        /// Empty here. StoreDeviceInteractionHandler overrides it to flag a running flick before
        /// calling this.
        /// </summary>
        public virtual void CancelFlick() { }
    }
}
