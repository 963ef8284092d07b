/*
 * A templated radial gauge control that holds an observable collection of RadialAxis objects and
 * routes user input to them. Axes added to the collection are linked back to this gauge through
 * their RadialGauge property, and removed axes are unlinked. A press sets a gauge-wide flag, and
 * moves then drag every pressed interactive pointer. Release raises value-change-completed on
 * those pointers before clearing their pressed state and capture. Taps become a clamped value on
 * each axis, and changing CanScaleToFit asks every axis to update.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Syncfusion.UI.Xaml.Automation.Peers;
using Windows.Foundation;
using Syncfusion.Core.WinUI;
using PointerDeviceType = Microsoft.UI.Input.PointerDeviceType;

namespace Syncfusion.UI.Xaml.Gauges
{
    public class SfRadialGauge : Control, IDisposable
    {
        /// <summary>
        /// Registered with a null default; the constructor gives each instance a fresh collection,
        /// so gauges never share one. Each time this value changes, the CollectionChanged
        /// subscription moves to the new collection.
        /// </summary>
        public static readonly DependencyProperty AxesProperty =
            DependencyProperty.Register(
                nameof(Axes),
                typeof(ObservableCollection<RadialAxis>),
                typeof(SfRadialGauge),
                new PropertyMetadata(null, OnAxesPropertyChanged));

        /// <summary>
        /// Defaults to true; any change calls UpdateAxis on each axis.
        /// </summary>
        public static readonly DependencyProperty CanScaleToFitProperty =
            DependencyProperty.Register(
                nameof(CanScaleToFit),
                typeof(bool),
                typeof(SfRadialGauge),
                new PropertyMetadata(true, OnCanScaleToFitChanged));

        /// <summary>
        /// Set by any press on the control and cleared only in ResetDraggingBoolean on release;
        /// pointer moves are ignored while it is false.
        /// </summary>
        private bool isPressed = false;

        /// <summary>
        /// Makes every Dispose call after the first return at once.
        /// </summary>
        private bool isDisposed = false;

        public SfRadialGauge()
        {
            DefaultStyleKey = typeof(SfRadialGauge);

            Loaded += OnLoaded;

            // Setting the property here fires OnAxesPropertyChanged, which subscribes
            // Axes_CollectionChanged, so axes added later in XAML or code get linked to this
            // gauge.
            Axes = new ObservableCollection<RadialAxis>();
        }

        public ObservableCollection<RadialAxis> Axes
        {
            get { return (ObservableCollection<RadialAxis>)GetValue(AxesProperty); }
            set { SetValue(AxesProperty, value); }
        }

        public bool CanScaleToFit
        {
            get { return (bool)GetValue(CanScaleToFitProperty); }
            set { SetValue(CanScaleToFitProperty, value); }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); // Prevent finalizer from running

        }

        protected virtual void Dispose(bool disposing)
        {
            if (isDisposed) return;

            if (disposing)
            {
                // Unsubscribe from collection changes
                if (Axes != null)
                {
                    // Detached before Clear below, so emptying the collection makes no call into
                    // this gauge's handler.
                    Axes.CollectionChanged -= Axes_CollectionChanged;

                    foreach (var axis in Axes)
                    {
                        // Each axis releases its own resources before the collection is emptied.
                        axis.DisposeObject();
                    }

                    Axes.Clear();
                }

                // Unsubscribe from Loaded
                Loaded -= OnLoaded;
            }

            isDisposed = true;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // An unbounded dimension, as inside a ScrollViewer, falls back to 350; for example, an
            // available size of (Infinity, 400) becomes (350, 400).
            var width = double.IsPositiveInfinity(availableSize.Width)
                 ? 350
                 : availableSize.Width;

            var height = double.IsPositiveInfinity(availableSize.Height)
                ? 350
                : availableSize.Height;

            availableSize = new Size(width, height);

            return base.MeasureOverride(availableSize);
        }

        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            // Only the gauge-wide flag is set here; which pointers are being dragged is tracked by
            // each pointer's own IsPressed.
            isPressed = true;
            base.OnPointerPressed(e);
        }

        protected override void OnPointerMoved(PointerRoutedEventArgs e)
        {
            // Moves with no press before them, such as hovering, do nothing.
            if (Axes == null || !isPressed) return;

            foreach (var axis in Axes)
            {
                if (axis.Pointers == null) continue;

                foreach (var pointer in axis.Pointers)
                {
                    if (!pointer.IsInteractive || e == null) continue;

                    // The position is taken relative to this gauge, and that is the point handed
                    // to DragPointer.
                    var point = e.GetCurrentPoint(this).Position;

                    // The pointer's own IsPressed decides which interactive pointers follow the
                    // move.
                    if (pointer.IsPressed)
                    {
                        pointer.DragPointer(point);
                    }
                }
            }

            base.OnPointerMoved(e);
        }

        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            foreach (var axis in Axes)
            {
                if (axis.Pointers == null) continue;

                foreach (var pointer in axis.Pointers)
                {
                    // This runs before ResetDraggingBoolean because that call clears IsPressed,
                    // after which no pointer would pass this test.
                    if (pointer.IsInteractive && pointer != null && pointer.IsPressed)
                    {
                        // The completed event reports the pointer's Value at the moment of
                        // release.
                        var args = new ValueChangedEventArgs()
                        {
                            CurrentValue = pointer.Value,
                        };

                        pointer.RaiseOnValueChangeCompleted(args);
                    }
                }
            }

            // Clears the gauge flag and every interactive pointer's pressed state, and releases
            // their capture of this input pointer.
            ResetDraggingBoolean(e);

            base.OnPointerReleased(e);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new RadialGaugeAutomationPeer(this);
        }

        protected override void OnTapped(TappedRoutedEventArgs e)
        {
            if (e != null)
            {
                var touchPoint = e.GetPosition(this);

                foreach (var axis in Axes)
                {
                    double value = 0;
                    // The mapped value comes back through the ref argument and is used only when
                    // PointToValue returns true.
                    if (axis.PointToValue(touchPoint, ref value))
                    {
                        // The value is clamped to the axis range; for example, a tap that maps to
                        // 105 on an axis from 0 to 100 reports 100. Every axis that accepts the
                        // point raises its own tapped event.
                        var validValue = Math.Clamp(value, axis.ActualMinimum, axis.ActualMaximum);
                        var args = new AxisTappedEventArgs()
                        {
                            CurrentValue = validValue,
                        };

                        axis.RaiseOnAxisTapped(args);
                    }
                }
            }

            base.OnTapped(e);
        }

        // Dependency Properties
        private static void OnCanScaleToFitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugeObj = d as SfRadialGauge;
            if (gaugeObj == null)
                return;

            foreach (var axisObj in gaugeObj.Axes)
            {
                // Each axis is asked to update so it can reflect the new CanScaleToFit value.
                axisObj.UpdateAxis();
            }
        }

        private static void OnAxesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugeObj = d as SfRadialGauge;

            if (gaugeObj == null)
                return;

            // The handler moves from the old collection to the new one, so only changes to the
            // current collection link or unlink axes.
            if (e.OldValue != null)
            {
                (e.OldValue as ObservableCollection<RadialAxis>).CollectionChanged -= gaugeObj.Axes_CollectionChanged;
            }

            if (e.NewValue != null)
            {
                (e.NewValue as ObservableCollection<RadialAxis>).CollectionChanged += gaugeObj.Axes_CollectionChanged;
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The license check runs on every Loaded event, using this control's XamlRoot.
            LicenseHelper.ValidateLicense(this.XamlRoot, false);
        }

        // Private Methods
        #region Private Methods
        private void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                // Only the first added item is looked at, and an axis already bound to a gauge
                // keeps its existing RadialGauge.
                var axisObj = e.NewItems[0] as RadialAxis;
                if (axisObj != null && axisObj.RadialGauge == null)
                {
                    axisObj.RadialGauge = this;
                }
            }

            if (e.OldItems != null && e.OldItems.Count > 0)
            {
                // Only the first removed item is unlinked; a Reset, such as from Clear, supplies
                // no OldItems, so nothing is unlinked then.
                var axisObj = e.OldItems[0] as RadialAxis;
                if (axisObj != null)
                {
                    axisObj.RadialGauge = null;
                }
            }
        }

        private void ResetDraggingBoolean(PointerRoutedEventArgs e)
        {
            isPressed = false;

            foreach (var axis in Axes)
            {
                if (axis.Pointers == null) continue;

                foreach (var pointer in axis.Pointers)
                {
                    // Non-interactive pointers are skipped, so their IsPressed is not cleared and
                    // their capture is not released here.
                    if (!pointer.IsInteractive) continue;

                    pointer.IsPressed = false;
                    // Releases any capture this pointer holds on the input pointer that ended the
                    // gesture.
                    pointer.ReleasePointerCapture(e.Pointer);
                }
            }
        }
        #endregion
    }
}
