using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Gauges;
using Windows.UI.Core;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Represents a linear gauge used to visualize a value linearly on the provided range.
    /// </summary>
    /// <example>
    /// # [XAML](#tab/tabid-linear-gauge)
    /// <code>
    /// &lt;Window x:Class="GaugesDemo.MainWindow"
    ///        xmlns:sfGauge="using:Syncfusion.UI.Xaml.Gauges" />
    /// &lt;sfLinearGauge:SfLinearGauge Orientation="Horizontal">
    ///     &lt;sfLinearGauge:SfLinearGauge.Axis>
    ///         &lt;sfLinearGauge:LinearAxis>
    ///             &lt;sfLinearGauge:LinearAxis.MarkerPointers>
    ///                 &lt;sfLinearGauge:LinearShapePointer ShapeType="InvertedTriangle"
    ///                                                    Fill="Red"
    ///                                                    Value="50" />
    ///             &lt;/sfLinearGauge:LinearAxis.MarkerPointers>
    ///         &lt;/sfLinearGauge:LinearAxis>
    ///     &lt;/sfLinearGauge:SfLinearGauge.Axis>
    /// &lt;/sfLinearGauge:SfLinearGauge>
    /// </code>
    ///
    /// # [C#](#tab/tabid-linear-gauge)
    /// <code>
    /// SfLinearGauge linearGauge = new SfLinearGauge();
    /// linearGauge.Orientation = Orientation.Horizontal;
    /// LinearAxis axis = new LinearAxis();
    /// LinearShapePointer shapePointer = new LinearShapePointer()
    /// {
    ///     ShapeType = Gauges.GaugeShapeType.InvertedTriangle,
    ///     Value = 50, 
    ///     Fill = new SolidColorBrush(Colors.Red),
    /// };
    /// axis.MarkerPointers.Add(shapePointer);
    /// linearGauge.Axis = axis;
    /// this.Content = linearGauge
    /// </code>
    /// ***
    /// </example>
    public class SfLinearGauge : Control, IDisposable
    {
        #region Fields

        /// <summary>
        /// The DependencyProperty for <see cref="Axis"/> property.
        /// </summary>
        public static readonly DependencyProperty AxisProperty = DependencyProperty.Register(
                nameof(Axis),
                typeof(LinearAxis),
                typeof(SfLinearGauge),
                new PropertyMetadata(null, OnAxisChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="IsMirrored"/> property.
        /// </summary>
        public static readonly DependencyProperty IsMirroredProperty = DependencyProperty.Register(
                nameof(IsMirrored),
                typeof(bool),
                typeof(SfLinearGauge),
                new PropertyMetadata(false, OnIsMirroredChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="IsInversed"/> property.
        /// </summary>        
        public static readonly DependencyProperty IsInversedProperty =
            DependencyProperty.Register(
                nameof(IsInversed),
                typeof(bool),
                typeof(SfLinearGauge),
                new PropertyMetadata(false, OnIsInversedChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="Orientation"/> property.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(
                nameof(Orientation),
                typeof(Orientation),
                typeof(SfLinearGauge),
                new PropertyMetadata(Orientation.Horizontal, OnOrientationChanged));

        private bool isPressed;
        private bool isDisposed;
        /// <summary>
        /// Distance along the axis from the press point to the pressed pointer's value position,
        /// kept for the whole drag.
        /// </summary>
        private double offset;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SfLinearGauge"/> class.
        /// </summary>
        public SfLinearGauge()
        {
            this.DefaultStyleKey = typeof(SfLinearGauge);
            // Every gauge starts with an axis, so OnAxisChanged links it to this gauge at once.
            this.Axis = new LinearAxis();
            this.Loaded += OnLoaded;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the axis of a <see cref="SfLinearGauge"/>.
        /// </summary>
        /// <value>The default value is a new <see cref="LinearAxis"/> instance.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// linearGauge.Orientation = Orientation.Horizontal;
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.ShapeType = Gauges.GaugeShapeType.InvertedTriangle;
        /// shapePointer.Value = 50;
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// axis.MarkerPointers.Add(shapePointer);
        ///  linearGauge.Axis = axis;
        /// ]]>
        /// </example> 
        public LinearAxis Axis
        {
            get { return (LinearAxis)GetValue(AxisProperty); }
            set { SetValue(AxisProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the gauge axis has to be mirrored or not.
        /// </summary>
        /// <value>The default value is <c>false</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// linearGauge.Orientation = Orientation.Horizontal;
        /// linearGauge.IsMirrored = true;
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.ShapeType = Gauges.GaugeShapeType.InvertedTriangle;
        /// shapePointer.Value = 50;
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// axis.MarkerPointers.Add(shapePointer);
        /// linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public bool IsMirrored
        {
            get { return (bool)GetValue(IsMirroredProperty); }
            set { SetValue(IsMirroredProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the gauge axis direction has to be inversed or not.
        /// </summary>
        /// <value>The default value is <c>false</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// linearGauge.Orientation = Orientation.Horizontal;
        /// linearGauge.IsInversed = true;
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.ShapeType = Gauges.GaugeShapeType.InvertedTriangle;
        /// shapePointer.Value = 50;
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// axis.MarkerPointers.Add(shapePointer);
        /// linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public bool IsInversed
        {
            get { return (bool)GetValue(IsInversedProperty); }
            set { SetValue(IsInversedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the orientation of a <see cref="SfLinearGauge"/>.
        /// </summary>
        /// <value>The default value is <see cref="Orientation.Horizontal"/>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge()
        /// linearGauge.Orientation = Orientation.Horizontal;
        /// LinearAxis axis = new LinearAxis()
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.ShapeType = Gauges.GaugeShapeType.InvertedTriangle;
        /// shapePointer.Value = 50;
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// axis.MarkerPointers.Add(shapePointer);
        /// linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
        #endregion

        #region Internal Properties

        internal ContentPresenter LinearAxisPresenter { get; set; }
        #endregion

        #region Interface Implementation

        /// <inheritdoc/>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Overrides

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            this.LinearAxisPresenter = this.GetTemplateChild("PART_LinearAxisPresenter") as ContentPresenter;
        }

        /// <inheritdoc/>
        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            // Set before the axis check, so a press with no axis still counts as pressed until
            // release clears it.
            this.isPressed = true;
            if (this.Axis == null)
            {
                return;
            }

            // Runs after the pointer's own OnPointerPressed has bubbled up, so IsPressed already
            // marks the pointer that was hit.
            foreach (LinearMarkerPointer markerPointer in this.Axis.MarkerPointers)
            {
                if (markerPointer is LinearContentPointer)
                {
                    continue;
                }

                LinearShapePointer shapePointer = markerPointer as LinearShapePointer;
                if (shapePointer != null && shapePointer.IsInteractive && e != null)
                {
                    if (shapePointer.IsPressed)
                    {
                        double pointerPosition = this.Axis.GetPositionFromValue(shapePointer.Value);
                        double currentPosition = this.Orientation == Orientation.Horizontal ? e.GetCurrentPoint(this).Position.X : e.GetCurrentPoint(this).Position.Y;
                        // For example, a pointer at 200 grabbed at X 195 gives an offset of 5,
                        // which keeps it 5 units ahead of the cursor while dragging.
                        this.offset = pointerPosition - currentPosition;
                    }
                }
            }

            base.OnPointerPressed(e);
        }

        /// <inheritdoc/>
        protected override void OnPointerMoved(PointerRoutedEventArgs e)
        {
          
            if (this.Axis == null)
            {
                return;
            }

            foreach (LinearMarkerPointer markerPointer in this.Axis.MarkerPointers)
            {
                if (markerPointer is LinearContentPointer)
                {
                    continue;
                }

                LinearShapePointer shapePointer = markerPointer as LinearShapePointer;
                if (e != null)
                {
                    // The hit element's DataContext is the shape pointer set in
                    // CreateShapePointer, which shows that the cursor is over a shape.
                    FrameworkElement element = e.OriginalSource as FrameworkElement;
                    if (element != null && CoreWindow.GetForCurrentThread() != null)
                    {
                        LinearShapePointer linearShapePointer = element.DataContext as LinearShapePointer;
                        if (linearShapePointer != null)
                        {
                            if (linearShapePointer.IsInteractive
#pragma warning disable CA1416
                                && CoreWindow.GetForCurrentThread().PointerCursor.Type != CoreCursorType.Hand)
                            {
                                CoreWindow.GetForCurrentThread().PointerCursor = new CoreCursor(CoreCursorType.Hand, 0);
                            }
#pragma warning restore CA1416
                        }
                    }

                    if (this.isPressed && shapePointer != null)
                    {
                        if (shapePointer.IsPressed)
                        {
                            double currentPosition = this.Orientation == Orientation.Horizontal ? e.GetCurrentPoint(this).Position.X : e.GetCurrentPoint(this).Position.Y;
                            // Captured on the first move so the drag keeps getting moves after the
                            // cursor leaves the shape's bounds.
                            shapePointer.CapturePointer(e.Pointer);
                            // The offset keeps the grip point fixed under the cursor.
                            shapePointer.DragPointer(currentPosition + this.offset);
                        }
                    }
                }
            }

            base.OnPointerMoved(e);
        }

        /// <inheritdoc/>
        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            if (this.Axis != null)
            {
                foreach (LinearMarkerPointer markerPointer in this.Axis.MarkerPointers)
                {
                    if (markerPointer is LinearContentPointer)
                    {
                        continue;
                    }

                    LinearShapePointer shapePointer = markerPointer as LinearShapePointer;
                    if (e != null && shapePointer != null)
                    {
                        if (shapePointer.IsPressed)
                        {
                            FrameworkElement element = e.OriginalSource as FrameworkElement;
                            if (element != null && CoreWindow.GetForCurrentThread() != null)
                            {
                                LinearShapePointer linearShapePointer = element.DataContext as LinearShapePointer;
                                // The arrow cursor is restored only when the release happens off
                                // any interactive shape; over one, the hand cursor stays.
                                if (linearShapePointer == null || !linearShapePointer.IsInteractive)
                                {
#pragma warning disable CA1416
                                    if (CoreWindow.GetForCurrentThread().PointerCursor.Type != CoreCursorType.Arrow)
                                    {
                                        CoreWindow.GetForCurrentThread().PointerCursor = new CoreCursor(CoreCursorType.Arrow, 0);
                                        // Capture is released only inside this branch, which runs
                                        // only when the cursor actually had to change.
                                        shapePointer.ReleasePointerCapture(e.Pointer);
                                    }
#pragma warning restore CA1416
                                }
                            }

                            ValueChangedEventArgs valueChangedEventArgs = new ValueChangedEventArgs()
                            {
                                CurrentValue = shapePointer.Value
                            };

                            // Raised for every pointer still pressed, whether or not its value
                            // changed during the drag.
                            shapePointer.RaiseOnValueChangeCompleted(valueChangedEventArgs);
                        }
                    }
                }
            }

            // Clears the gauge flag and every interactive pointer's IsPressed so the next move is
            // not taken as a drag.
            this.ResetDraggingBoolean();
            base.OnPointerReleased(e);
        }

        /// <inheritdoc/>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new LinearGaugeAutomationPeer(this);
        }

        /// <summary>
        /// A virtual method that is used to dispose the unmanaged resources used in the class.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (this.isDisposed)
            {
                return;
            }

            if (disposing)
            {
                if (this.Axis != null)
                {
                    this.Axis.DisposeObject();
                }

                this.Loaded -= OnLoaded;
            }

            this.isDisposed = true;
        }
        #endregion

        #region Other Private Methods        

        private static void OnAxisChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfLinearGauge linearGauge = d as SfLinearGauge;
            if (linearGauge != null)
            {
                LinearAxis oldValue = e.OldValue as LinearAxis;
                if (oldValue != null)
                {
                    // The old axis is disposed and unlinked, so an axis taken off one gauge cannot
                    // be reused as it was.
                    oldValue.DisposeObject();
                    oldValue.Gauge = null;
                }

                LinearAxis newValue = e.NewValue as LinearAxis;
                if (newValue != null)
                {
                    // The axis and its pointers reach the gauge's orientation and mirroring
                    // through this link.
                    newValue.Gauge = linearGauge;
                }
            }
        }

        private static void OnIsInversedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfLinearGauge gauge = d as SfLinearGauge;

            if (gauge != null)
            {
                // Inversion and mirroring change positions and shape templates, so the whole axis
                // is updated.
                gauge.Axis?.UpdateAxis();
            }
        }
      
        private static void OnIsMirroredChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfLinearGauge gauge = d as SfLinearGauge;

            if (gauge != null)
            {
                gauge.Axis?.UpdateAxis();
            }
        }
        
        private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfLinearGauge gauge = d as SfLinearGauge;

            if (gauge != null)
            {
                // Orientation only changes layout, so a new measure pass is enough.
                gauge.Axis?.InvalidateMeasure();
            }
        }

        #endregion

        #region Event Handling

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Syncfusion.Core.WinUI.LicenseHelper.ValidateLicense(this.XamlRoot, false);
        }

        #endregion

        #region Other Private Methods

        private void ResetDraggingBoolean()
        {
            isPressed = false;
            if (this.Axis == null)
            {
                return;
            }

            foreach (LinearMarkerPointer markerPointer in this.Axis.MarkerPointers)
            {
                if (markerPointer is LinearContentPointer)
                {
                    continue;
                }

                LinearShapePointer shapePointer = markerPointer as LinearShapePointer;
                if (shapePointer != null && shapePointer.IsInteractive)
                {
                    shapePointer.IsPressed = false;
                }
            }
        }

        #endregion
    }
}
