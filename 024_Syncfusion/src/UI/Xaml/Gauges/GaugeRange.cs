using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Gauges.Utils;
using Windows.Foundation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Data;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Represents the gauge range that can be added to the axis to improve data visualization.
    /// </summary>
    public class GaugeRange : Control
    {
        #region Private 
        private Path? rangePath;
        private Canvas? rangeCanvas;
        private double actualStartWidth;
        private double actualEndWidth;
        private double actualRangeOffset;
        private bool isTemplateApplied;
        private ContentControl? rangeLabelContentControl;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets an System.Double value that indicates the starting value of the gauge range.
        /// </summary>
        /// <value>
        /// A double that specifies where the range begins on the axis. The value is clamped to the axis minimum and maximum.
        /// The default value is 0.
        /// </value>
        public double StartValue
        {
            get { return (double)GetValue(StartValueProperty); }
            set { SetValue(StartValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets a double value that indicates the ending value of the gauge range.
        /// </summary>
        /// <value>
        /// A double that defines where the range ends on the axis. The value is clamped to the axis minimum and maximum.
        /// The default value is 0.
        /// </value>
        public double EndValue
        {
            get { return (double)GetValue(EndValueProperty); }
            set { SetValue(EndValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets an System.Double value that indicates the radius of the gauge range.If it is double.Nan, 
        /// range radius is calculated internally.
        /// </summary>
        /// <value>
        /// The radius of the ranges. The default value is double.NaN.
        /// </value>
        public double RangeOffset
        {
            get { return (double)GetValue(RangeOffsetProperty); }
            set { SetValue(RangeOffsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets the measuring unit to represent the offset of the gauge axis range.
        /// </summary>
        /// <value>
        /// One of the <see cref="SizeUnit" /> enumerator values. The default value is <see cref="SizeUnit.Pixel" />.
        /// </value>
        public SizeUnit OffsetUnit
        {
            get { return (SizeUnit)GetValue(OffsetUnitProperty); }
            set { SetValue(OffsetUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the measuring unit to represent the width of the gauge axis range.
        /// </summary>
        /// <value>
        /// One of the <see cref="SizeUnit" /> enumerator values. The default value is <see cref="SizeUnit.Pixel" />.
        /// </value>
        public SizeUnit WidthUnit
        {
            get { return (SizeUnit)GetValue(WidthUnitProperty); }
            set { SetValue(WidthUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="GaugeRange"/> widths in starting point.
        /// </summary>
        public double StartWidth
        {
            get { return (double)GetValue(StartWidthProperty); }
            set { SetValue(StartWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="GaugeRange"/> widths in ending point.
        /// </summary>
        public double EndWidth
        {
            get { return (double)GetValue(EndWidthProperty); }
            set { SetValue(EndWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the collection of gradient stops used to fill the range.
        /// </summary>
        public ObservableCollection<GaugeGradientStop> GradientStops
        {
            get { return (ObservableCollection<GaugeGradientStop>)GetValue(GradientStopsProperty); }
            set { SetValue(GradientStopsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content text to be displayed at the centroid of the range.
        /// </summary>
        /// <value>
        /// A System.String that specifies the content text to be displayed at the center of the range.
        /// </value>
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the DataTemplate for the Label of the gauge range.
        /// </summary>
        /// <value>
        /// A DataTemplate that specifies the Label of the range.
        /// </value>
        public DataTemplate LabelTemplate
        {
            get { return (DataTemplate)GetValue(LabelTemplateProperty); }
            set { SetValue(LabelTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="RadialAxis"/> to which this gauge range belongs.
        /// </summary>
        internal RadialAxis? RadialAxis { get; set; }

        /// <summary>
        /// Gets or sets the actual start value, which is calculated based on values provided to the start and end properties of the range and range offset and range labels.
        /// </summary>
        internal double ActualStartValue { get; set; }

        /// <summary>
        /// Gets or sets the actual end value, which is calculated based on values provided to the start and end properties of the range and range offset and range labels.
        /// </summary>
        internal double ActualEndValue { get; set; }
        #endregion

        #region Constructor

        public GaugeRange()
        {
            DefaultStyleKey = typeof(GaugeRange);
            GradientStops = new ObservableCollection<GaugeGradientStop>();
            // These copies hold the property defaults until CreateRangeArc works out the real
            // values against an axis.
            ActualStartValue = StartValue;
            ActualEndValue = EndValue;
            actualStartWidth = StartWidth;
            actualEndWidth = EndWidth;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Creates the range arc based on the radial axis's radius and other properties of the range.
        /// </summary>
        internal void CreateRangeArc()
        {
            // Guard
            if (RadialAxis == null)
                return;

            // Arc building needs the template parts, so calls before OnApplyTemplate do nothing;
            // OnApplyTemplate calls this again once the parts exist.
            if (!isTemplateApplied)
                return;
            // Both values are clamped into the axis range first, so a range set partly outside the
            // scale is drawn only up to the axis edge.
            ActualStartValue = Math.Clamp(StartValue, RadialAxis.ActualMinimum, RadialAxis.ActualMaximum);
            ActualEndValue = Math.Clamp(EndValue, RadialAxis.ActualMinimum, RadialAxis.ActualMaximum);

            var startValue = ActualStartValue;
            var endValue = ActualEndValue;
            // The 359.99 sweep is left out of validation so a range on a full circle may run from
            // a larger value to a smaller one and wrap past the seam; on any other sweep the two
            // values are passed to Utility.ValidateMinimumMaximumValue together.
            if (RadialAxis.ActualSweepAngle != 359.99)
                Utility.ValidateMinimumMaximumValue(ref startValue, ref endValue);
            ActualStartValue = startValue;
            ActualEndValue = endValue;

            actualEndWidth = RadialAxis.CalculateActualSize(EndWidth, WidthUnit, false);
            actualStartWidth = RadialAxis.CalculateActualSize(StartWidth, WidthUnit, false);

            // Equal start and end values leave no arc to draw, so old geometry is cleared; the
            // label is still repositioned so it stays at the collapsed point.
            if (ActualStartValue == ActualEndValue)
            {
                ClearRangeArcCanvas();
                UpdateRangeLabelPosition();
                return;
            }

            // The offset is computed after the empty-range return, so when start and end are
            // equal, actualRangeOffset keeps its previous value for the label placement that
            // follows.
            actualRangeOffset = RadialAxis.CalculateActualSize(RangeOffset, OffsetUnit, true);
            // A NaN offset means no explicit offset was set: the band then lies just inside the
            // axis line, at the scaled radius minus the axis line radius difference. An explicit
            // offset is only scaled by the radius factor.
            var offset = double.IsNaN(actualRangeOffset)
                ? (RadialAxis.Radius * RadialAxis.ActualRadiusFactor) - RadialAxis.AxisLineRadiusDifference
                : actualRangeOffset * RadialAxis.ActualRadiusFactor;
            // A negative offset would put the arc's outer edge inside the center, so it is floored
            // at 0. For example, a radius of 100 with a factor of 0.5 and an axis line difference
            // of 60 gives -10, which becomes 0.
            offset = offset < 0 ? 0 : offset;

            // When the start value is past the end value on a 359 sweep, the start and end widths
            // swap sides so the taper still follows the direction the arc is drawn; every other
            // case keeps the start width at the start.
            var offsetStartWidth = ActualStartValue > ActualEndValue && RadialAxis.ActualSweepAngle == 359
                ? offset - actualEndWidth : offset - actualStartWidth;
            var offsetEndWidth = ActualStartValue > ActualEndValue && RadialAxis.ActualSweepAngle == 359
                ? offset - actualStartWidth : offset - actualEndWidth;

            // Each inner radius is the outer offset minus that end's width, and it is floored at 0
            // so a band wider than its offset fills in to the center rather than crossing it.
            offsetStartWidth = offsetStartWidth < 0 ? 0 : offsetStartWidth;
            offsetEndWidth = offsetEndWidth < 0 ? 0 : offsetEndWidth;


            if (GradientStops != null && GradientStops.Count > 0)
            {
                if (rangeCanvas != null)
                {
                    // Segments from an earlier pass are removed first; without this, each redraw
                    // would add more paths on top of the old ones.
                    ClearRangeArcCanvas();
                    var stops = GradientStops.ToList();
                    // A single stop, or any set of stops on a reversed range, is drawn as one
                    // solid arc in the first stop's color; gradient segments are built only when
                    // the start value is below the end value.
                    if (stops.Count == 1 || (stops.Count > 0 && ActualStartValue > ActualEndValue))
                    {
                        var path = new Path() { Data = RadialAxis.GetArcGeometry(RadialAxis.ValueToAngle(ActualStartValue), RadialAxis.ValueToAngle(ActualEndValue), offsetStartWidth, offsetEndWidth, offset, true), Fill = new SolidColorBrush(stops[0].Color) };
                        rangeCanvas.Children.Add(path);
                    }
                    else
                    {
                        // The stops are adjusted to the clamped start and end before the segment
                        // ranges are computed from them, so the segments are built from the
                        // adjusted list and not from the user's collection.
                        stops = Utility.UpdateGradientStopCollection(stops, ActualStartValue, ActualEndValue);
                        var ranges = Utility.GetGradientRange(stops, ActualStartValue, ActualEndValue);

                        var paths = RadialAxis.CreateGradientArcSegments(ranges, stops, offsetStartWidth, offsetEndWidth, offset, ActualStartValue, ActualEndValue, true, CornerStyle.BothFlat);
                        foreach (var child in paths)
                        {
                            rangeCanvas.Children.Add(child);
                        }
                    }
                }
            }
            else if (rangePath != null)
            {
                // With no gradient stops, the template path gets the arc geometry and its styled
                // fill is used.
                rangePath.Data = RadialAxis.GetArcGeometry(RadialAxis.ValueToAngle(ActualStartValue), RadialAxis.ValueToAngle(ActualEndValue), offsetStartWidth, offsetEndWidth, offset, true);
            }

            UpdateRangeLabelPosition();
        }

        internal void DisposeObjects()
        {
            // Unhooking the handler before clearing the stops keeps Clear from raising
            // CollectionChanged into a redraw while the range is being torn down.
            if (GradientStops != null)
            {
                GradientStops.CollectionChanged -= GradientColor_CollectionChanged;
                GradientStops.Clear();
            }
            
            RadialAxis = null;
        }
        #endregion

        #region Override Methods

        protected override Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new GaugeRangeAutomationPeer(this);
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            rangePath = GetTemplateChild("PART_RangePath") as Path;

            rangeCanvas = GetTemplateChild("PART_RangeCanvas") as Canvas;
            rangeLabelCanvas = GetTemplateChild("PART_RangeLabelCanvas") as Canvas;
            isTemplateApplied = true;
            CreateRangeArc();
            CreateRangeLabel();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Called when the start and end values are changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnStartEndValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugeRange = d as GaugeRange;
            if (gaugeRange != null)
            {
                gaugeRange.CreateRangeArc();
                // Axis labels and ticks are refreshed only when the axis takes its colors from the
                // ranges, because only then can moving a range change their color.
                if (gaugeRange.RadialAxis != null && gaugeRange.RadialAxis.UseRangeColorForAxis)
                {
                    gaugeRange.RadialAxis.UpdateLabelsAndTicks();
                }
            }
        }

        /// <summary>
        /// Called when the gradient colors has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnGradientStopsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null)
            {

                // The handler moves from the old collection to the new one, so edits to a replaced
                // collection no longer redraw this range.
                if (e.OldValue != null)
                    (e.OldValue as ObservableCollection<GaugeGradientStop>)!.CollectionChanged -=
                        gaugerange.GradientColor_CollectionChanged;
                if (e.NewValue != null)
                    (e.NewValue as ObservableCollection<GaugeGradientStop>)!.CollectionChanged +=
                        gaugerange.GradientColor_CollectionChanged;
                gaugerange.ClearRangeArcCanvas();
                gaugerange.CreateRangeArc();
            }
        }

        /// <summary>
        /// Called when the label has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null)
            {
                var oldValue = e.OldValue as string;
                var newValue = e.NewValue as string;

                // The label control is rebuilt only when the text goes from empty to set or from
                // set to empty; in any other text change the bound TextBlock updates itself.
                if (string.IsNullOrEmpty(oldValue) || string.IsNullOrEmpty(newValue))
                    gaugerange.CreateRangeLabel();
            }
        }

        /// <summary>
        /// Called when the label template has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnLabelTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null)
            {
                gaugerange.CreateRangeLabel();
            }
        }

        /// <summary>
        /// Called when the end width has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnEndWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null && gaugerange.RadialAxis != null)
            {
                gaugerange.CreateRangeArc();
            }
        }

        /// <summary>
        /// Called when the start width has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnStartWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null && gaugerange.RadialAxis != null)
            {
                gaugerange.CreateRangeArc();
            }        
        }

        /// <summary>
        /// Called when the range offset  has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnRangeOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugeRange = d as GaugeRange;
            if(gaugeRange!=null && gaugeRange.RadialAxis!=null)
            {
                gaugeRange.CreateRangeArc();
            }
        }

        /// <summary>
        /// Called when the width unit has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnWidthUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null && gaugerange.RadialAxis != null)
            {
                gaugerange.CreateRangeArc();
            }
        }

        /// <summary>
        /// Called when the offset unit has been changed.
        /// </summary>
        /// <param name="d">DependencyObject represents the changed object.</param>
        /// <param name="e">DependencyProperty changed event args.</param>
        private static void OnOffsetUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gaugerange = d as GaugeRange;
            if (gaugerange != null && gaugerange.RadialAxis != null)
            {
                gaugerange.CreateRangeArc();
            }
        }


        /// <summary>
        /// Clears the range canvas.
        /// </summary>
        private void ClearRangeArcCanvas()
        {
            // Index 0 is kept and only the children after it are removed, on the assumption that
            // the first canvas child is the template path; its geometry is cleared instead. Count
            // is read again after each removal because the list shrinks while i stays at 1.
            if (rangeCanvas != null && rangePath != null)
            {
                var count = rangeCanvas.Children.Count;
                rangePath.ClearValue(Path.DataProperty);
                for (var i = 1; i < count;)
                {
                    var path = rangeCanvas.Children[i];
                    rangeCanvas.Children.Remove(path);
                    count = rangeCanvas.Children.Count;
                }
            }
        }

        /// <summary>
        /// Called when the gradient colors collection has been changed.
        /// </summary>
        /// <param name="sender">Object represents the sender.</param>
        /// <param name="e">NotifyCollectionChangedEventArgs.</param>
        private void GradientColor_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            ClearRangeArcCanvas();
            CreateRangeArc();
        }

        /// <summary>
        /// Creates the label for the range.
        /// </summary>
        private void CreateRangeLabel()
        {
            if (!isTemplateApplied || rangeLabelCanvas == null)
                return;

            if (!string.IsNullOrEmpty(Label))
            {

                // A single label control is reused across calls and only its content is swapped;
                // the SizeChanged handler is hooked once, here, and is unhooked only when the
                // label is removed.
                if (rangeLabelContentControl == null)
                {
                    rangeLabelContentControl = new ContentControl();
                    // Where the label goes depends on its measured size, so each resize places it
                    // again at the midpoint.
                    rangeLabelContentControl.SizeChanged += RangeLabelContentControl_SizeChanged;
                    rangeLabelContentControl.DataContext = this;
                }
                if (LabelTemplate != null)
                {
                    rangeLabelContentControl.ContentTemplate = LabelTemplate;
                }
                else
                {
                    // With no template, a TextBlock bound to this range's text and font properties
                    // is used, so later font or color changes reach the label without a rebuild.
                    var label = new TextBlock();
                    label.SetBinding(TextBlock.TextProperty, Utility.GetBinding(this, "Label"));
                    label.SetBinding(TextBlock.ForegroundProperty, Utility.GetBinding(this, "Foreground"));
                    label.SetBinding(TextBlock.FontSizeProperty, Utility.GetBinding(this, "FontSize"));
                    label.SetBinding(TextBlock.FontWeightProperty, Utility.GetBinding(this, "FontWeight"));
                    label.SetBinding(TextBlock.FontFamilyProperty, Utility.GetBinding(this, "FontFamily"));
                    label.SetBinding(TextBlock.FontStyleProperty, Utility.GetBinding(this, "FontStyle"));

                    // The content template is cleared so a template from an earlier call cannot
                    // wrap the new TextBlock.
                    rangeLabelContentControl.ClearValue(ContentControl.ContentTemplateProperty);
                    rangeLabelContentControl.Content = label;
                }

                // The Contains check keeps the same control from being added twice when this runs
                // again with a label already shown.
                if (!rangeLabelCanvas.Children.Contains(rangeLabelContentControl))
                {
                    rangeLabelCanvas.Children.Add(rangeLabelContentControl);
                }
            }
            else if (rangeLabelContentControl != null)
            {
                if (rangeLabelCanvas.Children.Contains(rangeLabelContentControl))
                {
                    rangeLabelCanvas.Children.Remove(rangeLabelContentControl);
                }
                // The handler is unhooked before the reference is dropped so a control that is
                // later resized cannot position a label this range no longer shows.
                rangeLabelContentControl.SizeChanged -= RangeLabelContentControl_SizeChanged;
                rangeLabelContentControl = null;
            }
        }

        /// <summary>
        /// Update label position while label control size has been changed.
        /// </summary>
        /// <param name="sender">Object represents the sender.</param>
        /// <param name="e">SizeChangedEventArgs.</param>
        private void RangeLabelContentControl_SizeChanged(object? sender, SizeChangedEventArgs e)
        {
            UpdateRangeLabelPosition();
        }

        #region Helper section

        private Canvas? rangeLabelCanvas;

        /// <summary>
        /// Updates the range label position.
        /// </summary>
        private void UpdateRangeLabelPosition()
        {
            if (RadialAxis == null || rangeLabelContentControl == null) 
                return;

            var startAngle = RadialAxis.ValueToAngle(ActualStartValue);
            var endAngle = RadialAxis.ValueToAngle(ActualEndValue);
            // The midpoint is halfway from the start angle to the end angle. For example, 140° and
            // 260° give 200°.
            var midAngle = (startAngle + ((endAngle - startAngle) / 2));
            var centeroidPosition = Utility.AngleToVector(midAngle);

            // The same outer radius rule used for the arc is applied here, so the label follows
            // the band's outer edge.
            var radius = double.IsNaN(actualRangeOffset)
                ? (RadialAxis.Radius * RadialAxis.ActualRadiusFactor) - RadialAxis.AxisLineRadiusDifference
                : actualRangeOffset * RadialAxis.ActualRadiusFactor;

            // The label sits half a band width inside the outer edge, using the mean of the two
            // widths: the smaller half-width plus half the difference. Widths of 10 and 30 give 5
            // + 10 = 15, the same as (10 + 30) / 2.
            var rangeWidth = actualStartWidth <= actualEndWidth ? actualStartWidth / 2 : actualEndWidth / 2;
            if (actualEndWidth != actualStartWidth)
            {
                rangeWidth += Math.Abs(actualEndWidth - actualStartWidth) / 2;
            }

            radius = radius - rangeWidth;
            // This keeps a band wider than its radius from pushing the label through to the far
            // side of the center.
            radius = radius < 0 ? 0 : radius;

            // Half the desired size is subtracted so the label's center, and not its top-left
            // corner, lands on the computed point.
            var labelPosition = new Point(
                RadialAxis.Center.X + (radius * centeroidPosition.X) - (rangeLabelContentControl.DesiredSize.Width / 2),
                RadialAxis.Center.Y + (radius * centeroidPosition.Y) - (rangeLabelContentControl.DesiredSize.Height / 2)
            );

            Canvas.SetLeft(rangeLabelContentControl, labelPosition.X);
            Canvas.SetTop(rangeLabelContentControl, labelPosition.Y);

            // Adding 90° turns the label to run along the arc at the midpoint rather than point
            // out from the center; rotating around its own center keeps the position set above.
            var rotateAngle = midAngle + 90;
            rangeLabelContentControl.RenderTransformOrigin = new Point(0.5, 0.5);
            rangeLabelContentControl.RenderTransform = new RotateTransform() { Angle = rotateAngle };
        }
        #endregion

        #endregion

        #region Public Static Dependency Properties

        /// <summary>
        /// Dependency property for <see cref="EndWidth" /> property.
        /// </summary>
        public static readonly DependencyProperty EndWidthProperty =
            DependencyProperty.Register("EndWidth", typeof(double), typeof(GaugeRange),
            new PropertyMetadata(10.0,OnEndWidthChanged));

        /// <summary>
        /// Dependency property for <see cref="StartWidth" /> property.
        /// </summary>
        public static readonly DependencyProperty StartWidthProperty =
            DependencyProperty.Register("StartWidth", typeof(double), typeof(GaugeRange),
            new PropertyMetadata(10.0,OnStartWidthChanged));

        /// <summary>
        /// Dependency property for <see cref="WidthUnit" /> property.
        /// </summary>
        public static readonly DependencyProperty WidthUnitProperty =
            DependencyProperty.Register("WidthUnit", typeof(SizeUnit), typeof(GaugeRange),
            new PropertyMetadata(SizeUnit.Pixel,OnWidthUnitChanged));

        /// <summary>
        /// Dependency property for <see cref="OffsetUnit" /> property.
        /// </summary>
        public static readonly DependencyProperty OffsetUnitProperty =
            DependencyProperty.Register("OffsetUnit", typeof(SizeUnit), typeof(GaugeRange),
            new PropertyMetadata(SizeUnit.Pixel,OnOffsetUnitChanged));

        /// <summary>
        /// NaN is the default so that, with no offset set, the band is placed along the axis line.
        /// </summary>
        public static readonly DependencyProperty RangeOffsetProperty =
            DependencyProperty.Register("RangeOffset", typeof(double), typeof(GaugeRange),
            new PropertyMetadata(double.NaN,OnRangeOffsetChanged));

        /// <summary>
        /// Dependency property for <see cref="EndValue" /> property.
        /// </summary>
        public static readonly DependencyProperty EndValueProperty =
            DependencyProperty.Register("EndValue", typeof(double), typeof(GaugeRange),
            new PropertyMetadata(0.0, OnStartEndValueChanged));

        /// <summary>
        /// Dependency property for <see cref="StartValue" /> property.
        /// </summary>
        public static readonly DependencyProperty StartValueProperty =
            DependencyProperty.Register("StartValue", typeof(double), typeof(GaugeRange),
            new PropertyMetadata(0.0, OnStartEndValueChanged));

        /// <summary>
        /// Dependency property for <see cref="GradientStops" /> property.
        /// </summary>
        public static readonly DependencyProperty GradientStopsProperty =
            DependencyProperty.Register("GradientStops", typeof(ObservableCollection<GaugeGradientStop>), typeof(GaugeRange),
            new PropertyMetadata(null, OnGradientStopsChanged));


        /// <summary>
        /// Dependency property for <see cref="Label" /> property.
        /// </summary>
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(GaugeRange),
            new PropertyMetadata(string.Empty, OnLabelChanged));

        /// <summary>
        /// Dependency property for <see cref="LabelTemplate" /> property.
        /// </summary>
        public static readonly DependencyProperty LabelTemplateProperty =
            DependencyProperty.Register("LabelTemplate", typeof(DataTemplate), typeof(GaugeRange),
            new PropertyMetadata(null, OnLabelTemplateChanged));


        #endregion
    }
}
