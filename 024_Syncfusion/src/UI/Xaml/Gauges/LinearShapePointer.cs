using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Gauges;
using Windows.UI.Core;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Represents a shape pointer of the <see cref="LinearMarkerPointer" />.
    /// </summary>
    /// <remarks>
    /// The <see cref="LinearShapePointer"/> can be customized in various shapes like star, heart, teardrop, star, diamond, and square.
    /// </remarks>
    /// <example>
    /// # [XAML](#tab/tabid-linear-shape-pointer)
    /// <code>
    /// &lt;sfLinearGauge:SfLinearGauge.Axis>
    ///     &lt;sfLinearGauge:LinearAxis>
    ///         &lt;sfLinearGauge:LinearAxis.MarkerPointers>
    ///             &lt;sfLinearGauge:LinearShapePointer Fill="red"
    ///                                                Value="50"/>
    ///         &lt;/sfLinearGauge:LinearAxis.MarkerPointers>
    ///     &lt;/sfLinearGauge:LinearAxis>
    /// &lt;/sfLinearGauge:SfLinearGauge.Axis>
    /// </code>
    ///
    /// # [C#](#tab/tabid-linear-shape-pointer)
    /// <code>
    /// SfLinearGauge linearGauge = new SfLinearGauge();
    /// LinearAxis axis = new LinearAxis();
    /// LinearShapePointer shapePointer = new LinearShapePointer();
    /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
    /// shapePointer.Value = 50;
    /// axis.MarkerPointers.Add(shapePointer);
    /// this.linearGauge.Axis = axis;
    /// </code>
    /// ***
    /// </example>
    public class LinearShapePointer : LinearMarkerPointer
    {
        #region Fields

        /// <summary>
        /// Identifies the <see cref="ShapeType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeTypeProperty =
            DependencyProperty.Register(
                nameof(ShapeType),
                typeof(GaugeShapeType),
                typeof(LinearShapePointer),
                new PropertyMetadata(GaugeShapeType.InvertedTriangle, OnShapeChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="ShapeHeight"/> property.
        /// </summary>
        public static readonly DependencyProperty ShapeHeightProperty =
            DependencyProperty.Register(
                nameof(ShapeHeight),
                typeof(double),
                typeof(LinearShapePointer),
                new PropertyMetadata(18.0, OnShapePropertiesChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="ShapeWidth"/> property.
        /// </summary>
        public static readonly DependencyProperty ShapeWidthProperty =
            DependencyProperty.Register(
                nameof(ShapeWidth),
                typeof(double),
                typeof(LinearShapePointer),
                new PropertyMetadata(18.0, OnShapePropertiesChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="Fill"/> property.
        /// </summary>        
        public static readonly DependencyProperty FillProperty =
            DependencyProperty.Register(
                nameof(Fill),
                typeof(Brush),
                typeof(LinearShapePointer),
                new PropertyMetadata(null));

        /// <summary>
        /// The DependencyProperty for <see cref="Stroke"/> property.
        /// </summary>
        public static readonly DependencyProperty StrokeProperty =
            DependencyProperty.Register(
                nameof(Stroke),
                typeof(Brush),
                typeof(LinearShapePointer),
                new PropertyMetadata(null));

        /// <summary>
        /// The DependencyProperty for <see cref="StrokeThickness"/> property.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register(
                nameof(StrokeThickness),
                typeof(double),
                typeof(LinearShapePointer),
                new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="ShapeTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeTemplateProperty =
            DependencyProperty.Register(
                nameof(ShapeTemplate),
                typeof(DataTemplate),
                typeof(LinearShapePointer),
                new PropertyMetadata(null, OnShapeChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="IsInteractive"/> property.
        /// </summary>
        public static readonly DependencyProperty IsInteractiveProperty =
            DependencyProperty.Register(
                nameof(IsInteractive),
                typeof(bool),
                typeof(LinearShapePointer),
                new PropertyMetadata(false));

        /// <summary>
        /// The DependencyProperty for <see cref="HasShadow"/> property.
        /// </summary>        
        public static readonly DependencyProperty HasShadowProperty =
            DependencyProperty.Register(
                nameof(HasShadow),
                typeof(bool),
                typeof(LinearShapePointer),
                new PropertyMetadata(false));

        /// <summary>
        /// Template part that hosts the generated shape; it stays null until OnApplyTemplate finds
        /// PART_ShapePointerContentControl.
        /// </summary>
        private ContentControl shapePointerContentControl;

        #endregion        

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearShapePointer"/> class.
        /// </summary>
        public LinearShapePointer()
        {
            this.DefaultStyleKey = typeof(LinearShapePointer);
        }

        #endregion

        #region Events

        /// <summary>
        /// Fires when the pointer drag start.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChangeStarted;

        /// <summary>
        /// Fires when the pointer dragging.
        /// </summary>
        public event EventHandler<ValueChangingEventArgs> ValueChanging;

        /// <summary>
        /// Fires when pointer drag complete.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChangeCompleted;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the shape type of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <see cref="GaugeShapeType.InvertedTriangle"/>.</value>
        /// <remarks>
        /// The <see cref="LinearShapePointer"/> can be customized in various shapes like star, heart, teardrop, star, diamond, and square.
        /// </remarks>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example> 
        public GaugeShapeType ShapeType
        {
            get { return (GaugeShapeType)GetValue(ShapeTypeProperty); }
            set { SetValue(ShapeTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the shape height of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is 18.0.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// shapePointer.ShapeHeight = 20.0;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public double ShapeHeight
        {
            get { return (double)GetValue(ShapeHeightProperty); }
            set { SetValue(ShapeHeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets the shape width of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is 18.0.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// shapePointer.ShapeWidth = 20.0;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public double ShapeWidth
        {
            get { return (double)GetValue(ShapeWidthProperty); }
            set { SetValue(ShapeWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the fill of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example> 
        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        /// <summary>
        /// Gets or sets the stroke of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Stroke = new SolidColorBrush(Colors.Blue);
        /// shapePointer.StrokeThickness = 2;
        /// shapePointer.Value = 50;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example> 
        public Brush Stroke
        {
            get { return (Brush)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the strokeThickness of the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value> 
        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value that indicates the visual appearance of a <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value>
        /// <example>
        /// <![CDATA[
        /// <Window.Resources>
        ///     <DataTemplate x:Key="shapeTemplate">
        ///         <Path Data="M9.5,2.125L12.097,7.503 17.854,8.234 13.673,12.24 14.681,18.012 9.5,15.288 4.318,18.012 5.327,12.24 1.146,8.234 6.903,7.503 z"
        ///               Fill="#D17834"
        ///               Stretch="Fill" />
        ///     </DataTemplate>
        /// </Window.Resources>
        /// <sfGauge:SfLinearGauge>
        ///     <sfGauge:SfLinearGauge.Axis>
        ///         <sfGauge:LinearAxis>
        ///             <sfGauge:LinearAxis.MarkerPointers>
        ///                 <sfGauge:LinearShapePointer ShapeType="None"
        ///                                             ShapeTemplate="{StaticResource shapeTemplate}"
        ///                                             Value="50" />
        ///             </sfGauge:LinearAxis.MarkerPointers>
        ///         </sfGauge:LinearAxis>
        ///     </sfGauge:SfLinearGauge.Axis>
        /// </sfGauge:SfLinearGauge>
        /// ]]>
        /// </example>
        public DataTemplate ShapeTemplate
        {
            get
            {
                return (DataTemplate)GetValue(ShapeTemplateProperty);
            }

            set
            {
                SetValue(ShapeTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether user can drag the <see cref="LinearShapePointer"/>.
        /// </summary>
        /// <value>The default value is <c>false</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// shapePointer.IsInteractive = true;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example>
        public bool IsInteractive
        {
            get { return (bool)GetValue(IsInteractiveProperty); }
            set { SetValue(IsInteractiveProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the shadow of shape has visible or not.
        /// </summary>
        /// <value>The default value is <c>false</c>.</value>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearShapePointer shapePointer = new LinearShapePointer();
        /// shapePointer.Fill = new SolidColorBrush(Colors.Red);
        /// shapePointer.Value = 50;
        /// shapePointer.HasShadow = true;
        /// axis.MarkerPointers.Add(shapePointer);
        /// this.linearGauge.Axis = axis;
        /// ]]>
        /// </example>        
        public bool HasShadow
        {
            get { return (bool)GetValue(HasShadowProperty); }
            set { SetValue(HasShadowProperty, value); }
        }

        #endregion

        #region Internal Properties      

        /// <summary>
        /// True from a press on this interactive pointer until the gauge's pointer release clears
        /// it; the gauge moves only pressed pointers while dragging.
        /// </summary>
        internal bool IsPressed { get; set; }

        #endregion

        #region Methods

        internal override void CreatePointer()
        {
            CreateShapePointer();
        }

        internal override void UpdatePointer()
        {
            UpdateShapePointer();
        }

        /// <summary>
        /// Called by the gauge with an axis coordinate that already includes the press offset, so
        /// the pointer keeps its grip point instead of jumping its centre to the cursor.
        /// </summary>
        internal void DragPointer(double currentPosition)
        {
            if (Axis != null)
            {
                // Clamped so dragging past either end of the axis holds the value at that end.
                double value = Math.Clamp(Axis.GetValueFromPosition(currentPosition), Axis.ActualMinimum, Axis.ActualMaximum);
                ValueChangingEventArgs changingEventArgs = new ValueChangingEventArgs()
                {
                    CurrentValue = value,
                    PreviousValue = Value
                };

                RaiseOnValueChanging(changingEventArgs);
                // A handler may set Cancel to reject this step; Value then stays put, while later
                // moves still raise ValueChanging with new values.
                if (!changingEventArgs.Cancel)
                {
                    Value = value;
                }
            }
        }

        internal void RaiseOnValueChangeStarted(ValueChangedEventArgs args)
        {
            ValueChangeStarted?.Invoke(this, args);
        }

        internal void RaiseOnValueChanging(ValueChangingEventArgs args)
        {
            ValueChanging?.Invoke(this, args);
        }

        internal void RaiseOnValueChangeCompleted(ValueChangedEventArgs args)
        {
            ValueChangeCompleted?.Invoke(this, args);
        }

        #endregion

        #region Overrides

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Set before CreateShapePointer, which returns early while the template is not marked
            // as applied.
            IsTemplateApplied = true;
            shapePointerContentControl = GetTemplateChild("PART_ShapePointerContentControl") as ContentControl;
            CreateShapePointer();
        }

        /// <inheritdoc/>
        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            if (IsInteractive)
            {
                // Marks this pointer as the drag target; the gauge's own OnPointerPressed reads
                // this flag to work out the grip offset.
                IsPressed = true;
                ValueChangedEventArgs valueChangedEventArgs = new ValueChangedEventArgs()
                {
                    CurrentValue = this.Value
                };

                RaiseOnValueChangeStarted(valueChangedEventArgs);
            }

            // Called after IsPressed is set so the press that bubbles up to the gauge sees this
            // pointer as pressed.
            base.OnPointerPressed(e);
        }

        /// <inheritdoc/>
        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            // The cursor is reset only when no drag is in progress, so the hand cursor stays while
            // a drag moves outside the shape.
            if (IsInteractive && !IsPressed && CoreWindow.GetForCurrentThread() != null)
            {
#pragma warning disable CA1416
                if (CoreWindow.GetForCurrentThread().PointerCursor.Type != CoreCursorType.Arrow)
                {
                    CoreWindow.GetForCurrentThread().PointerCursor = new CoreCursor(CoreCursorType.Arrow, 0);
                }
#pragma warning restore CA1416
            }

            base.OnPointerExited(e);
        }

        /// <inheritdoc/>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new LinearShapePointerAutomationPeer(this);
        }

        #endregion

        #region Other Private Methods

        private static void OnShapeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LinearShapePointer pointer = d as LinearShapePointer;
            if (pointer != null)
            {
                // Shape type and template change which DataTemplate is used, so the template is
                // chosen again rather than only re-measured.
                pointer.CreatePointer();
            }
        }

        private static void OnShapePropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LinearShapePointer pointer = d as LinearShapePointer;
            if (pointer != null && pointer.Axis != null)
            {
                // Size changes only need a new layout pass; the template stays the same.
                pointer.Axis.InvalidateMeasure();
            }
        }

        private void CreateShapePointer()
        {
            if (Axis == null)
            {
                return;
            }

            if (!IsTemplateApplied)
            {
                return;
            }

            if (shapePointerContentControl != null)
            {
                // Shape templates bind to the pointer itself, and the gauge uses this DataContext
                // to tell that a pointer event hit a shape pointer.
                shapePointerContentControl.DataContext = this;
                shapePointerContentControl.ContentTemplate = GetTemplate();
            }

            if (CanAnimate)
            {
                CreateStoryboardAnimation();
                // Animates once from the axis minimum up to Value; clearing CanAnimate stops later
                // template swaps from replaying it.
                AnimatePointer(Axis.ActualMinimum, Value);
                CanAnimate = false;
            }
            else
            {
                UpdateShapePointer();
            }
        }

        /// <summary>
        /// Same placement as the content pointer: the shape is centred on the value along the axis
        /// and on the middle of the axis line across it.
        /// </summary>
        private void UpdateShapePointer()
        {
            if (Axis == null || Axis.Gauge == null || shapePointerContentControl == null)
            {
                return;
            }

            // With animation on, a NaN AnimationValue means no animated value exists yet, so
            // placement waits for one.
            if (EnableAnimation && double.IsNaN(AnimationValue))
            {
                return;
            }

            double value;
            if (EnableAnimation)
            {
                value = AnimationValue;
            }
            else
            {
                // Out-of-range values are drawn at the nearest end of the axis.
                value = Math.Clamp(Value, Axis.ActualMinimum, Axis.ActualMaximum);
            }

            double position = Axis.GetPositionFromValue(value);
            shapePointerContentControl.Measure(Axis.AxisAvailableSize);
            double pointSize = shapePointerContentControl.DesiredSize.Width / 2;
            double pathHeight = shapePointerContentControl.DesiredSize.Height / 2;
            if (Axis.Gauge.Orientation == Orientation.Vertical)
            {
                Utility.Swap(ref pointSize, ref pathHeight);
            }

            double lineThickness = Axis.GetActualAxisLineThickness();
            double left = Axis.AxisLinePosition.X + position - pointSize;
            // For example, line Y 40, thickness 4 and shape height 18 give top 40 + 2 - 9 = 33.
            double top = Axis.AxisLinePosition.Y + (lineThickness / 2) - pathHeight;
            GetPointerPosition(pointSize, pathHeight, ref left, ref top);
            if (Axis.Gauge.Orientation == Orientation.Vertical)
            {
                // Offsets were worked out in horizontal terms and are swapped back for a vertical
                // gauge.
                Utility.Swap(ref left, ref top);
            }

            Canvas.SetLeft(shapePointerContentControl, left);
            Canvas.SetTop(shapePointerContentControl, top);
        }

        /// <summary>
        /// A user ShapeTemplate always wins; otherwise a built-in template key is made from the
        /// shape name, with mirroring and orientation applied.
        /// </summary>
        private DataTemplate GetTemplate()
        {
            if (ShapeTemplate != null)
            {
                return ShapeTemplate;
            }

            if (Axis == null || Axis.Gauge == null)
            {
                return null;
            }

            string shape = ShapeType.ToString();
            // Mirroring puts the pointer on the other side of the axis, so the two triangles trade
            // places to keep pointing at the line.
            if (Axis.Gauge.IsMirrored)
            {
                if (ShapeType == GaugeShapeType.InvertedTriangle)
                {
                    shape = GaugeShapeType.Triangle.ToString();
                }
                else if (ShapeType == GaugeShapeType.Triangle)
                {
                    shape = GaugeShapeType.InvertedTriangle.ToString();
                }
            }

            if (Axis.Gauge.Orientation == Orientation.Vertical)
            {
                if (ShapeType == GaugeShapeType.InvertedTriangle || ShapeType == GaugeShapeType.Triangle)
                {
                    // Only the triangles have vertical variants, for example "VerticalTriangle";
                    // other shapes use the same template in both orientations.
                    shape = "Vertical" + shape;
                }
            }

            // Gives null if the dictionary has no entry with this key.
            return GaugeDictionaries.LinearGaugeDictionary["SyncfusionGaugePointer" + shape + "Template"] as DataTemplate;
        }
        #endregion
    }
}
