/*
 * Draws a circular or arc-shaped gauge scale and keeps its geometry in step with its properties.
 * MeasureOverride stores the offered size and calls UpdateAxis. UpdateAxis computes Radius and
 * Center, regenerates labels and minor tick values, measures and arranges the tick and label
 * panels at radial distances worked out from tick, label and axis-line sizes, and draws the axis
 * line as one arc or as gradient pieces. It then rebuilds ranges, pointers and annotations, which
 * read the same Radius, Center and Actual* values. Property callbacks rerun either the whole
 * pipeline or only the labels, ticks and line, and nothing is drawn until OnApplyTemplate has
 * found the template parts and a measure pass has set AxisAvailableSize.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Syncfusion.UI.Xaml.Automation.Peers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Windows.Foundation;
using Windows.UI;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Provides a way to draw a circular or arc-shaped axis for the gauge, displaying a visual representation of the radial range and associated elements.
    /// </summary>
    public class RadialAxis : GaugeAxis
    {
        #region Dependency Property Registration

        /// <summary>
        /// Identifies the <see cref="StartAngle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty =
            DependencyProperty.Register("StartAngle", typeof(double), typeof(RadialAxis), new PropertyMetadata(130d, OnStartAngleChanged));

        /// <summary>
        /// Identifies the <see cref="EndAngle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EndAngleProperty =
            DependencyProperty.Register("EndAngle", typeof(double), typeof(RadialAxis), new PropertyMetadata(50d, OnEndAngleChanged));

        /// <summary>
        /// Identifies the <see cref="RadiusFactor"/> dependency property
        /// </summary>
        public static readonly DependencyProperty RadiusFactorProperty =
            DependencyProperty.Register("RadiusFactor", typeof(double), typeof(RadialAxis), new PropertyMetadata(0.9d, OnRadiusFactorChanged));

        /// <summary>
        /// Identifies <see cref="ShowLastLabel"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ShowLastLabelProperty =
            DependencyProperty.Register("ShowLastLabel", typeof(bool), typeof(RadialAxis), new PropertyMetadata(true, OnShowLabelChanged));

        /// <summary>
        /// Identifies <see cref="CanRotateLabels"/> dependency property
        /// </summary>
        public static readonly DependencyProperty CanRotateLabelsProperty =
            DependencyProperty.Register("CanRotateLabels", typeof(bool), typeof(RadialAxis), new PropertyMetadata(false, OnCanRotateLabelsChanged));

        /// <summary>
        /// Identifies <see cref="ShowFirstLabel"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ShowFirstLabelProperty =
            DependencyProperty.Register("ShowFirstLabel", typeof(bool), typeof(RadialAxis), new PropertyMetadata(true, OnShowLabelChanged));

        /// <summary>
        /// NaN means no explicit offset, and labels are then placed by the computed radius
        /// differences. NaN also stays NaN through CalculateActualSize in both units, so
        /// ActualLabelOffset can still be tested with double.IsNaN.
        /// </summary>
        public static readonly DependencyProperty LabelOffsetProperty
                    = DependencyProperty.Register(nameof(LabelOffset), typeof(double), typeof(RadialAxis), new PropertyMetadata(double.NaN, OnLabelOffsetChanged));

        /// <summary>
        /// Works like LabelOffset: NaN leaves tick placement to the computed radius differences,
        /// and any number becomes ActualTickOffset through CalculateActualSize.
        /// </summary>
        public static readonly DependencyProperty TickOffsetProperty
            = DependencyProperty.Register(nameof(TickOffset), typeof(double), typeof(RadialAxis), new PropertyMetadata(double.NaN, OnTickOffsetChanged));

        /// <summary>
        /// Pixel treats an offset as a pixel distance in from the rim (ActualOffset = Radius -
        /// offset). Factor treats it as a fraction of the radius, capped at 1 (ActualOffset = (1 -
        /// offset) * Radius).
        /// </summary>
        public static readonly DependencyProperty OffsetUnitProperty =
            DependencyProperty.Register(nameof(OffsetUnit), typeof(SizeUnit), typeof(RadialAxis), new PropertyMetadata(SizeUnit.Pixel, OnOffsetUnitPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="BackgroundContent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundContentProperty =
            DependencyProperty.Register(nameof(BackgroundContent), typeof(object), typeof(RadialAxis), new PropertyMetadata(null));

        #endregion

        #region Fields

        /// <summary>
        /// The template parts below are filled in OnApplyTemplate. While any of them is null, the
        /// methods that need it return without drawing.
        /// </summary>
        private AxisTicksPanel? ticksPanel;
        private AxisLabelsPanel? axisLabelsPanel;
        private Canvas? axisLineCanvas;
        /// <summary>
        /// Created in OnApplyTemplate as the first child of axisLineCanvas. ClearAxisLineCanvas
        /// keeps that first child and removes every child after it.
        /// </summary>
        private Path? axisLinePath;
        /// <summary>
        /// Backing field for Radius. It is kept separate so that the setter can react only to real
        /// changes.
        /// </summary>
        private double radius;
        /// <summary>
        /// Sized to the diameter of the axis each time Radius changes.
        /// </summary>
        private ContentPresenter? backgroundContentPresenter;

        #endregion

        #region Constructors

        public RadialAxis()
        {
            // AxisAvailableSize starts empty so that UpdateAxis, UpdateAxisElements and
            // UpdateMarkerPointers do nothing until the first measure pass supplies a real size.
            DefaultStyleKey = typeof(RadialAxis);
            this.AxisAvailableSize = Size.Empty;
            // Default property values do not raise change callbacks, so the actual angles for the
            // defaults 130 and 50 are worked out here.
            ValidateStartEndAngle();
            LabelOffset = double.NaN;
            // Copies RadiusFactor without the 0..1 clamp that OnRadiusFactorChanged applies; the
            // default of 0.9 already lies in that range.
            ActualRadiusFactor = RadiusFactor;
            ActualLabelOffset = LabelOffset;
            ActualTickOffset = TickOffset;
            // Created here because GenerateVisibleLabels calls Clear on it before it adds
            // anything.
            this.MinorTickPoints = [];
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the axis is tapped.
        /// </summary>
        public event EventHandler<AxisTappedEventArgs>? AxisTapped;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value that indicates the angle where the radial axis should  start.
        /// </summary>
        /// <value>The default value is 130.</value>
        public double StartAngle
        {
            get => (double)GetValue(StartAngleProperty);
            set => SetValue(StartAngleProperty, value);
        }

        /// <summary>
        /// Gets or sets a value that indicates the angle where the radial axis should  end.
        /// </summary>
        /// <value>The default value is 50.</value>
        public double EndAngle
        {
            get => (double)GetValue(EndAngleProperty);
            set => SetValue(EndAngleProperty, value);
        }

        /// <summary>
        /// Gets or sets the size of the <see cref="RadialAxis"/>. Its value ranges from 0 to 1.
        /// </summary>
        public double RadiusFactor
        {
            get { return (double)GetValue(RadiusFactorProperty); }
            set { SetValue(RadiusFactorProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether whether to include the first label on the axis.
        /// </summary>
        /// <value>The default value is <b>true</b>.</value>
        public bool ShowFirstLabel
        {
            get => (bool)GetValue(ShowFirstLabelProperty);
            set => SetValue(ShowFirstLabelProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether whether to include the last label on the axis.
        /// </summary>
        /// <value>The default value is <b>true</b>.</value>
        public bool ShowLastLabel
        {
            get => (bool)GetValue(ShowLastLabelProperty);
            set => SetValue(ShowLastLabelProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether to rotate labels to fit the axis perimeter.
        /// </summary>
        /// <value>The default value is <b>false</b>.</value>
        public bool CanRotateLabels
        {
            get => (bool)GetValue(CanRotateLabelsProperty);
            set => SetValue(CanRotateLabelsProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating the distance between the axis labels and the axis line.
        /// </summary>
        /// <value>The default value is double.NaN</value>
        public double LabelOffset
        {
            get { return (double)GetValue(LabelOffsetProperty); }
            set { SetValue(LabelOffsetProperty, value); }
        }
        
        /// <summary>
        /// Get or set a value indicating the distance between the axis ticks and the axis line.
        /// </summary>
        /// <value>The default value is double.NaN</value>
        public double TickOffset
        {
            get { return (double)GetValue(TickOffsetProperty); }
            set { SetValue(TickOffsetProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates the unit used to measure the size of the tick offset and label offset.
        /// </summary>
        /// <value>The default value is SizeUnit.Pixel</value>
        public SizeUnit OffsetUnit
        {
            get { return (SizeUnit)GetValue(OffsetUnitProperty); }
            set { SetValue(OffsetUnitProperty, value); }
        }
        /// <summary>
        /// Gets or sets the content to be drawn on the RadialAxis background.
        /// </summary>
        public object BackgroundContent
        {
            get { return (object)GetValue(BackgroundContentProperty); }
            set { SetValue(BackgroundContentProperty, value); }
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Set to RadiusFactor clamped to 0..1 in OnRadiusFactorChanged. CreateAxisLine multiplies
        /// Radius by it to get the outer edge of the axis line.
        /// </summary>
        internal double ActualRadiusFactor { get; set; }

        /// <summary>
        /// StartAngle with NaN replaced by 0 and values above 360 wrapped; set only by
        /// ValidateStartEndAngle.
        /// </summary>
        internal double ActualStartAngle { get; set; }

        /// <summary>
        /// Always at least ActualStartAngle, because ValidateStartEndAngle adds 360 until it is.
        /// The default end of 50 becomes 410.
        /// </summary>
        internal double ActualEndAngle { get; set; }

        /// <summary>
        /// Degrees swept from ActualStartAngle. CoefficientToAngle and FactorToPoint multiply it by
        /// a 0..1 fraction of the value range.
        /// </summary>
        internal double ActualSweepAngle { get; set; }

        internal double MajorTicksAngularSpace { get; set; }

        internal double MinorTicksAngularSpace { get; set; }

        internal double Radius
        {
            get
            {
                return radius;
            }

            set
            {
                // Only a real change recomputes the derived sizes. The early check stops repeated
                // measure passes from redoing the work when the size stays the same.
                if (radius != value)
                {
                    radius = value;
                    // Axis line width, tick lengths and both offsets may be fractions of Radius,
                    // so they must be recomputed as soon as Radius changes.
                    CalculateActualValues();
                    if (backgroundContentPresenter != null)
                    {
                        // The background content covers the full circle. A radius of 150, for
                        // example, gives a 300 by 300 presenter.
                        var size = radius * 2;
                        backgroundContentPresenter.Height = size;
                        backgroundContentPresenter.Width = size;
                    }
                }
            }
        }

        /// <summary>
        /// Pixel centre of the arc in the axis's own coordinates, set by CalculateCenter. When the
        /// arc is not a full circle it may be moved away from the middle of the area.
        /// </summary>
        internal Point Center { get; set; }

        /// <summary>
        /// Replaced on each UpdateLabelsAndTicks call with the result of GenerateVisibleLabels; it
        /// is not assigned before the first call.
        /// </summary>
        internal List<AxisLabelData> VisibleLabels { get; set; }

        /// <summary>
        /// The radius differences are inward distances from the rim of the axis. They are set
        /// together in CalculateElementsRadiusDifference, and their values depend on TickPosition
        /// and LabelPosition.
        /// </summary>
        internal double MajorTicksPanelRadiusDifference { get; set; }

        internal double MinorTicksPanelRadiusDifference { get; set; }

        internal double LabelsPanelRadiusDifference { get; set; }

        /// <summary>
        /// Subtracted from Radius * ActualRadiusFactor in CreateAxisLine to get the outer edge of
        /// the axis line.
        /// </summary>
        internal double AxisLineRadiusDifference { get; set; }

        /// <summary>
        /// CalculateElementsRadiusDifference reads it as the size of the band that labels take up
        /// across the radius, and half of it centres labels in that band.
        /// </summary>
        internal double LabelMaximumSize { get; set; }

        /// <summary>
        /// Values between labels that get minor ticks. Filled by AddMinorTicksPoint while
        /// GenerateVisibleLabels runs and emptied at the start of each run.
        /// </summary>
        internal List<double> MinorTickPoints { get; set; }

        /// <summary>
        /// Size.Empty until MeasureOverride runs. The update methods test IsEmpty and skip their
        /// work while it is still empty.
        /// </summary>
        internal Size AxisAvailableSize { get; set; }

        /// <summary>
        /// NaN when LabelOffset is NaN. Otherwise it is the distance from the centre given by
        /// CalculateActualSize with isOffset set.
        /// </summary>
        internal double ActualLabelOffset { get; set; }

        /// <summary>
        /// NaN when TickOffset is NaN. Otherwise it is the distance from the centre given by
        /// CalculateActualSize with isOffset set.
        /// </summary>
        internal double ActualTickOffset { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Generates the collection of data used to represent the axis labels.
        /// </summary>
        /// <returns>Collection of data for axis labels</returns>
        public virtual List<AxisLabelData> GenerateVisibleLabels()
        {
            // Minor tick values are rebuilt alongside the labels, so values from the previous
            // layout must not remain.
            MinorTickPoints.Clear();

            List<AxisLabelData> visibleLabels = new();

            // Also stored in ActualInterval, because AddMinorTicksPoint divides that value into
            // the minor steps.
            ActualInterval = GetNiceInterval();

            // A zero interval would never advance the loop, and an empty range has nothing to
            // mark. In both cases the method returns an empty list and adds no minor ticks.
            if (ActualInterval != 0d && ActualMinimum != ActualMaximum)
            {
                // Labels go at ActualMinimum plus whole multiples of the interval. For 0..100 with
                // an interval of 30, that gives 0, 30, 60 and 90.
                for (double i = ActualMinimum; i <= ActualMaximum; i += ActualInterval)
                {
                    var axisLabelData = GetAxisLabel(i);
                    visibleLabels.Add(axisLabelData);

                    // Minor ticks are generated per interval, starting at the label just added, so
                    // each label owns the minor ticks that follow it.
                    if (this.MinorTicksPerInterval > 0)
                    {
                        this.AddMinorTicksPoint(i);
                    }
                }

                // When the interval does not divide the range exactly, the maximum is added as a
                // final label so the scale always ends on it. In the 0..100 example with an
                // interval of 30, the label 100 follows 90.
                var lastLabelData = visibleLabels[visibleLabels.Count - 1];

                if (lastLabelData.Value != ActualMaximum && lastLabelData.Value < ActualMaximum)
                {
                    AxisLabelData axisLabel = this.GetAxisLabel(ActualMaximum);
                    visibleLabels.Add(axisLabel);
                }
            }

            return visibleLabels;
        }

        /// <summary>
        /// Converts the specified value to its corresponding point on the <see cref="RadialAxis"/>.
        /// </summary>
        /// <remarks>
        /// The returned Point is a Cartesian coordinate value between -1 and 1.
        /// </remarks>
        /// <param name="value">The value to be converted to a point.</param>
        /// <returns>The corresponding point on the <see cref="RadialAxis"/> that represents the provided value.</returns>                
        public Point ValueToPoint(double value)
        {
            // Gives a point on the unit circle, so callers scale it by a radius and add Center.
            // Because screen Y grows downwards, 0 degrees points right and 90 points down.
            return this.FactorToPoint(ValueToCoefficient(value));
        }

        /// <summary>
        /// Converts the specified value to its corresponding angle on the <see cref="RadialAxis"/>.
        /// </summary>
        /// <remarks>
        /// The returned angle is a polar angle in degrees.
        /// </remarks>
        /// <param name="value">The value to be converted to an angle.</param>
        /// <returns>The corresponding angle on the <see cref="RadialAxis"/> that represents the provided value.</returns>
        public double ValueToAngle(double value)
        {
            // Maps the value to a fraction and the fraction to degrees. With the default angles
            // (start 130, sweep 280) and a range of 0..100, the value 25 gives 130 + 0.25 * 280 =
            // 200 degrees.
            return this.CoefficientToAngle(this.ValueToCoefficient(value));
        }

        /// <summary>
        /// Converts the provided value to its corresponding coefficient on the <see cref="RadialAxis"/>.
        /// </summary>
        /// <param name="value">The value to be converted to a coefficient.</param>
        /// <returns>The corresponding coefficient on the <see cref="RadialAxis"/> that represents the provided value.</returns>
        public virtual double ValueToCoefficient(double value)
        {
            // The fraction is not clamped, so values outside the range give results below 0 or
            // above 1. A zero range divides by zero and gives infinity or NaN.
            var start = ActualMinimum;
            var sRange = this.GetActualRange();
            var coefficient = (value - start) / sRange;
            return IsInversed ? 1 - coefficient : coefficient;
        }

        #endregion

        #region Internal methods

        internal Point FactorToPoint(double factor)
        {
            // Follows the same angle formula as CoefficientToAngle, then converts it to radians
            // and takes cosine and sine to get a unit vector.
            var r = Utility.DegreeToRadian(ActualStartAngle + factor * ActualSweepAngle);
            return new Point(Math.Cos(r), Math.Sin(r));
        }

        /// <summary>
        /// Builds a closed band between two radii. It starts at the outer start point, arcs along
        /// the outer radius to the outer end, draws a straight line in to the inner end, and arcs
        /// back along the inner radius to the inner start. An inversed axis produces decreasing
        /// angles, so both sweep directions are swapped to keep the arcs on the band.
        /// </summary>
        internal PathGeometry GetArcGeometry(double startAngle, double endAngle, double innerStartRadius, double innerEndRadius, double outerRadius, bool isRange)
        {
            var from = Utility.AngleToVector(startAngle);
            var to = Utility.AngleToVector(endAngle);

            var outerRangeStart = new Point(Center.X + outerRadius * from.X, Center.Y + outerRadius * from.Y);
            var outerRangeEnd = new Point(Center.X + outerRadius * to.X, Center.Y + outerRadius * to.Y);

            var innerRangeStart = new Point(Center.X + innerStartRadius * from.X, Center.Y + innerStartRadius * from.Y);
            var innerRangeEnd = new Point(Center.X + innerEndRadius * to.X, Center.Y + innerEndRadius * to.Y);

            var start = outerRangeStart;
            var firstSweep = SweepDirection.Clockwise;
            var secondSweep = SweepDirection.Counterclockwise;

            if (IsInversed)
            {
                firstSweep = SweepDirection.Counterclockwise;
                secondSweep = SweepDirection.Clockwise;
            }

            // Arc segments need to be told when they span more than half a circle. Otherwise the
            // shorter of the two possible arcs between the same end points would be drawn.
            var isLargeArc = Math.Abs(endAngle - startAngle) > 180;

            // On an axis with a sweep of 359.99, which CalculateCenter also treats as a full
            // circle, a range can wrap past 360. With a start of 350 and an end of 20, the raw gap
            // of 330 would wrongly choose the large arc, while (360 - 350) + 20 = 30 correctly
            // chooses the small one.
            if (this.ActualSweepAngle == 359.99 && isRange)
            {
                if (!this.IsInversed && startAngle > endAngle)
                {
                    isLargeArc = Math.Abs((360 - startAngle) + endAngle) > 180;
                }
                else if (this.IsInversed && endAngle > startAngle)
                {
                    isLargeArc = Math.Abs((360 - endAngle) + startAngle) > 180;
                }
            }

            var firstArc = new ArcSegment
            {
                Point = outerRangeEnd,
                IsLargeArc = isLargeArc,
                Size = new Size(outerRadius, outerRadius),
                SweepDirection = firstSweep,
            };

            // One arc segment can take only one radius. When the inner edge tapers, the inner arc
            // uses the average of the two radii, so 80 and 100 give 90. When the two radii are
            // equal, that shared radius is used.
            var middleRadius = innerStartRadius != innerEndRadius ? (innerStartRadius + innerEndRadius) / 2 : innerStartRadius <= innerEndRadius ? innerStartRadius : innerEndRadius;

            var segment = new LineSegment { Point = innerRangeEnd };

            var secondArc = new ArcSegment
            {
                Point = innerRangeStart,
                IsLargeArc = isLargeArc,
                Size = new Size(middleRadius, middleRadius),
                SweepDirection = secondSweep,
            };

            var figure = new PathFigure()
            {
                IsClosed = true,
                IsFilled = true,
                Segments = [firstArc, segment, secondArc],
                StartPoint = start
            };

            var geomerty = new PathGeometry();
            geomerty.Figures.Add(figure);

            return geomerty;
        }

        /// <summary>
        /// Splits the scale into the pieces between consecutive gradientRange values and returns
        /// one filled Path per piece. Each piece gets the interpolated colours at its two ends and,
        /// for tapered bands, its own inner radii. gradientStops is read at index i + 1, so it
        /// needs at least as many entries as gradientRange. With fewer than two range values the
        /// result is empty.
        /// </summary>
        internal List<Path> CreateGradientArcSegments(List<double> gradientRange, List<GaugeGradientStop> gradientStops, double innerStartRadius, double innerEndRadius, double outerRadius, double rangeStart, double rangeEnd, bool isRange, CornerStyle cornerStyle = CornerStyle.BothFlat)
        {
            var geometries = new List<Path>();
            var originalInnerStartRadius = innerStartRadius;
            var originalInnerEndRadius = innerEndRadius;
            Path? arcSegment;
            var isFirstRange = false;
            var isLastRange = false;

            for (var i = 0; i < gradientRange.Count - 1; i++)
            {
                var angle1 = ValueToAngle(gradientRange[i]);
                var angle2 = ValueToAngle(gradientRange[i + 1]);

                if (i == 0)
                {
                    isFirstRange = true;
                }

                if (i + 1 == gradientRange.Count - 1)
                {
                    isLastRange = true;
                }

                // Every piece except the last is stretched by half a degree so it overlaps the
                // next piece. For angles of 130 and 200, midAngle is (200 + 0.5 - 130) / 2 =
                // 35.25, and the piece covers 70.5 degrees. The sign flips for an inversed axis
                // because there the angles decrease.
                var extend = IsInversed ? -0.5 : 0.5;
                var midAngle = (angle2 + ((i < gradientRange.Count - 2) ? extend : 0) - angle1) / 2;

                // These are the fallback colours when no stop pair contains the start of the
                // piece.
                var color1 = gradientStops[i].Color;

                var color2 = gradientStops[i + 1].Color;

                // Finds the stop pair whose values contain the start of the piece and interpolates
                // both end colours inside that pair. For stops at 0 and 100 and a piece from 20 to
                // 50, the fractions are 0.2 and 0.5. If more than one pair matches, the last one
                // wins.
                for (var j = 0; j < gradientStops.Count - 1; j++)
                {
                    if (gradientStops[j].ActualValue <= gradientRange[i] && gradientStops[j + 1].ActualValue > gradientRange[i])
                    {
                        var oldInterval = (gradientRange[i] - gradientStops[j].ActualValue) / (gradientStops[j + 1].ActualValue - gradientStops[j].ActualValue);

                       color1 = Utility.GradientColorConvertion(gradientStops[j].Color, gradientStops[j + 1].Color, oldInterval);

                        var newInterval = (gradientRange[i + 1] - gradientStops[j].ActualValue) / (gradientStops[j + 1].ActualValue - gradientStops[j].ActualValue);

                        color2 = Utility.GradientColorConvertion(gradientStops[j].Color, gradientStops[j + 1].Color, newInterval);
                    }
                }

                // For a tapered band, the inner radius is a straight-line function of the value:
                // originalStart + (v - rangeStart) * slope. Over the range 0..100 with inner radii
                // 80 to 100, the slope is 0.2, so a piece from 20 to 50 runs from 84 to 90.
                if (innerStartRadius != innerEndRadius)
                {
                    var slope = (originalInnerEndRadius - originalInnerStartRadius) / (rangeEnd - rangeStart);
                    var yIntercept = rangeStart * slope;
                    innerEndRadius = originalInnerStartRadius + gradientRange[i + 1] * slope - yIntercept;
                    innerStartRadius = originalInnerStartRadius + gradientRange[i] * slope - yIntercept;
                }

                arcSegment = CreateGradientArcSegment(angle1, midAngle, innerStartRadius, innerEndRadius, outerRadius, color1, color2,
                  isFirstRange, isLastRange, cornerStyle, isRange);
                geometries.Add(arcSegment);
                isFirstRange = isLastRange = false;
            }

            return geometries;
        }

        /// <summary>
        /// Runs the full pipeline. Radius and Center come first because the label, tick, line,
        /// range, pointer and annotation code all read them. Nothing runs until a measure pass has
        /// set AxisAvailableSize.
        /// </summary>
        internal void UpdateAxis()
        {
            if (!AxisAvailableSize.IsEmpty)
            {
                this.CalculateRadius();
                this.UpdateAxisElements();
                this.UpdateAxisSubElements();
            }
        }

        /// <summary>
        /// Rebuilds labels, ticks and the axis line with the current Radius and Center. Callbacks
        /// whose properties do not move the centre call this instead of UpdateAxis.
        /// </summary>
        internal void UpdateAxisElements()
        {
            if (!AxisAvailableSize.IsEmpty)
            {
                this.UpdateLabelsAndTicks();
                this.LayoutAxisElements(AxisAvailableSize);
            }
        }

        /// <summary>
        /// To calculate ticks and labels and axis line panel radius difference
        /// </summary>
        internal void CalculateElementsRadiusDifference()
        {
            // The tick band must fit the longer of the two tick kinds, but minor ticks count only
            // when there are any.
            var maxTickLength = this.ActualMajorTickLength;

            if (this.MinorTicksPerInterval > 0)
            {
                maxTickLength = this.ActualMajorTickLength > this.ActualMinorTickLength ? ActualMajorTickLength : ActualMinorTickLength;
            }

            //If tick offset is set the tick needs to be drawn with its exact actual height.
            if (!double.IsNaN(ActualTickOffset) || !ShowTicks)
            {
                maxTickLength = 0;
            }

            var maxLabelSize = LabelMaximumSize;
            // A fixed 10 pixel gap between the label band and the ticks or axis line, used only
            // while labels are placed automatically.
            var labelOffset = 10.0;

            //If label offset is set, the labels should not be scale with its height. LableObject differences will be zero.
            if (!double.IsNaN(ActualLabelOffset) || !ShowLabels)
            {
                maxLabelSize = 0;
                labelOffset = 0;
            }

            var axisLineWidth = ActualAxisLineWidth;

            if (!ShowAxisLine)
            {
                axisLineWidth = 0;
            }

            var tickpos = TickPosition;

            // Every combination of tick and label position stacks the label band, the gap, the
            // axis line and the ticks in a different order inwards from the rim. For example, with
            // ticks and labels both Inside, a 10 pixel line and 20 pixel major ticks, the line
            // sits at the rim (0), the major tick panel at 10 + 20 = 30, and the labels at 10 + 20
            // + 10 + labelSize / 2.
            switch (tickpos)
            {
                case GaugeElementPosition.Cross:

                    switch (LabelPosition)
                    {
                        case GaugeLabelsPosition.Inside:
                            // For Cross ticks the line is centred on the tick band. With a 10
                            // pixel line and 20 pixel ticks, the line is pushed in by (20 - 10) /
                            // 2 = 5, and the major ticks are centred on the line at 5 + 5 + 10 =
                            // 20.
                            AxisLineRadiusDifference = (axisLineWidth < maxTickLength) ? (maxTickLength - axisLineWidth) / 2 : 0;
                            MajorTicksPanelRadiusDifference = AxisLineRadiusDifference + axisLineWidth / 2 + (ActualMajorTickLength / 2);
                            MinorTicksPanelRadiusDifference = AxisLineRadiusDifference + axisLineWidth / 2 + (ActualMinorTickLength / 2);
                            LabelsPanelRadiusDifference = ((maxTickLength > axisLineWidth) ? maxTickLength : axisLineWidth) + labelOffset + (maxLabelSize / 2);
                            break;

                        case GaugeLabelsPosition.Outside:
                            // Labels outside the line take up the outermost band, so the line
                            // starts below the full label size plus the gap, and the labels centre
                            // at half their size.
                            AxisLineRadiusDifference = maxLabelSize + labelOffset;
                            MajorTicksPanelRadiusDifference = AxisLineRadiusDifference + (ActualMajorTickLength / 2) + (axisLineWidth / 2);
                            MinorTicksPanelRadiusDifference = AxisLineRadiusDifference + (ActualMinorTickLength / 2) + (axisLineWidth / 2);
                            LabelsPanelRadiusDifference = maxLabelSize / 2;
                            break;

                    }

                    break;
                case GaugeElementPosition.Inside:

                    switch (LabelPosition)
                    {
                        case GaugeLabelsPosition.Inside:
                            AxisLineRadiusDifference = 0d;
                            MajorTicksPanelRadiusDifference = axisLineWidth + ActualMajorTickLength;
                            MinorTicksPanelRadiusDifference = axisLineWidth + ActualMinorTickLength;
                            LabelsPanelRadiusDifference = axisLineWidth + maxTickLength + labelOffset + (maxLabelSize / 2);
                            break;

                        case GaugeLabelsPosition.Outside:
                            LabelsPanelRadiusDifference = maxLabelSize / 2;
                            MajorTicksPanelRadiusDifference = maxLabelSize + labelOffset + axisLineWidth + ActualMajorTickLength;
                            MinorTicksPanelRadiusDifference = maxLabelSize + labelOffset + axisLineWidth + ActualMinorTickLength;
                            AxisLineRadiusDifference = labelOffset + maxLabelSize;
                            break;
                    }

                    break;
                case GaugeElementPosition.Outside:

                    switch (LabelPosition)
                    {
                        case GaugeLabelsPosition.Inside:
                            // Outside ticks occupy the outer band, so the axis line and both tick
                            // panels start at the length of the longest tick.
                            MajorTicksPanelRadiusDifference = maxTickLength;
                            MinorTicksPanelRadiusDifference = maxTickLength;
                            LabelsPanelRadiusDifference = axisLineWidth + maxTickLength + labelOffset + (maxLabelSize / 2);
                            AxisLineRadiusDifference = maxTickLength;
                            break;

                        case GaugeLabelsPosition.Outside:
                            LabelsPanelRadiusDifference = maxLabelSize / 2;
                            MajorTicksPanelRadiusDifference = maxLabelSize + labelOffset + maxTickLength;
                            MinorTicksPanelRadiusDifference = maxLabelSize + labelOffset + maxTickLength;
                            AxisLineRadiusDifference = maxTickLength + labelOffset + maxLabelSize;
                            break;
                    }

                    break;
            }

            // An explicit tick offset positions the tick panels on its own, so only the tick
            // lengths are kept here and the automatic stacking is dropped.
            if (!double.IsNaN(ActualTickOffset))
            {
                MajorTicksPanelRadiusDifference = this.ActualMajorTickLength;
                MinorTicksPanelRadiusDifference = this.ActualMinorTickLength;
            }

            // With an explicit label offset, only half the label size is kept so labels centre on
            // the given distance.
            if (!double.IsNaN(ActualLabelOffset))
            {
                LabelsPanelRadiusDifference = LabelMaximumSize / 2;
            }
        }

        /// <summary>
        /// Updates the labels and ticks.
        /// </summary>
        internal void UpdateLabelsAndTicks()
        {
            // Labels are generated only once the labels panel exists. The ticks panel is updated
            // only inside this block, after VisibleLabels and MinorTickPoints have been refreshed.
            if (this.axisLabelsPanel != null)
            {
                VisibleLabels = this.GenerateVisibleLabels();

                if (this.ticksPanel != null)
                {
                    this.ticksPanel.UpdateTickElements();
                }

                this.axisLabelsPanel.UpdateLabels();
            }
        }

        /// <summary>
        /// Layouts axis elements
        /// </summary>
        /// <param name="availableSize">available size</param>
        internal void LayoutAxisElements(Size availableSize)
        {
            if (this.ticksPanel != null && this.axisLabelsPanel != null)
            {
                // Labels are measured ahead of CalculateElementsRadiusDifference, which reads
                // LabelMaximumSize. The axis line, ticks and labels are placed only after the new
                // differences exist.
                this.axisLabelsPanel.MeasureLabels(availableSize);
                this.CalculateElementsRadiusDifference();
                this.CreateAxisLine();
                this.ticksPanel.ArrangeTicks();
                this.axisLabelsPanel.ArrangeLabels();
            }
        }

        internal void CreateAxisLine()
        {
            if (this.axisLineCanvas != null)
            {
                // A hidden axis line clears both the bound path and any gradient pieces, so the
                // line left by an earlier layout does not stay on screen.
                if (!ShowAxisLine)
                {
                    ClearAxisLineCanvas();
                    return;
                }

                // With Radius 150, a factor of 0.9 and an axis line difference of 12, the outer
                // edge is 123. A 10 pixel line then gives an inner edge of 113. Both edges are
                // clamped at 0.
                var outerRadius = Radius * this.ActualRadiusFactor - this.AxisLineRadiusDifference;
                outerRadius = outerRadius < 0 ? 0 : outerRadius;
                var innerRadius = outerRadius == 0 ? 0 : outerRadius - ActualAxisLineWidth;
                innerRadius = innerRadius < 0 ? 0 : innerRadius;

                if (GradientStops != null && GradientStops.Count > 0)
                {
                    // Gradient pieces are new Path objects on every layout, so the old ones are
                    // removed first to keep them from piling up.
                    ClearAxisLineCanvas();

                    var gradientStops = GradientStops.ToList();

                    // A single stop cannot form a gradient, so the whole scale is drawn as one arc
                    // in that stop's colour.
                    if (gradientStops.Count == 1)
                    {
                        if (axisLineCanvas != null)
                        {
                            Path arcSegment = new()
                            {
                                Data = GetArcGeometry(this.ValueToAngle(this.ActualMinimum), this.ValueToAngle(this.ActualMaximum), innerRadius, innerRadius, outerRadius, false),
                                Fill = new SolidColorBrush(gradientStops[0].Color)
                            };

                            axisLineCanvas.Children.Add(arcSegment);
                        }
                    }
                    else
                    {
                        // Several stops are passed through Utility.UpdateGradientStopCollection
                        // and Utility.GetGradientRange with the axis minimum and maximum. The
                        // resulting break points are then cut into coloured pieces.
                        gradientStops = Utility.UpdateGradientStopCollection(gradientStops, this.ActualMinimum, this.ActualMaximum);

                        var gradientRange = Utility.GetGradientRange(gradientStops, this.ActualMinimum, this.ActualMaximum);

                        var arcs = this.CreateGradientArcSegments(gradientRange, gradientStops, innerRadius, innerRadius, outerRadius, this.ActualMinimum, this.ActualMaximum, false);

                        foreach (var arc in arcs)
                        {
                            axisLineCanvas.Children.Add(arc);
                        }
                    }
                }
                else
                {
                    // Without gradient stops, the line reuses the path whose Fill is bound to
                    // AxisLineFill, and only its geometry is replaced.
                    if (axisLinePath != null)
                    {
                        axisLinePath.Data = this.GetArcGeometry(this.ValueToAngle(this.ActualMinimum), this.ValueToAngle(this.ActualMaximum), innerRadius, innerRadius, outerRadius, false);
                    }
                }
            }
        }

        internal void ClearAxisLineCanvas()
        {
            // The first child of the canvas is the bound axis line path and is kept; its Data is
            // cleared instead. Every later child is a gradient piece.
            if (axisLineCanvas != null && axisLinePath != null)
            {
                var count = axisLineCanvas.Children.Count;
                axisLinePath.ClearValue(Path.DataProperty);

                // Index i stays at 1 while count is read again after each removal, so the loop
                // keeps removing the second child until only the first is left.
                for (int i = 1; i < count;)
                {
                    var element = axisLineCanvas.Children[i];
                    axisLineCanvas.Children.Remove(element);
                    count = axisLineCanvas.Children.Count;
                }
            }
        }

        /// <summary>
        /// Converts a size or offset into pixels. With Radius 100: Factor size 0.2 gives 20, Factor
        /// offset 0.2 gives 80, Pixel offset 15 gives 85, and Pixel size -5 gives 0. Offsets come
        /// out as distances from the centre. Factor values are capped at 1, but only sizes are
        /// raised to 0, so a negative Factor offset ends up beyond Radius.
        /// </summary>
        internal double CalculateActualSize(double size, SizeUnit sizeUnit, bool isOffset)
        {
            var val = 0.0;

            if (sizeUnit == SizeUnit.Factor)
            {
                size = size > 1 ? 1 : size;
                if (isOffset)
                {
                    val = (1 - size) * Radius;
                    return val;
                }

                size = size < 0 ? 0 : size;
                val = size * this.Radius;
                return val;
            }

            // Size as pixel.
            if (isOffset)
            {
                return this.Radius - size;
            }

            val = size < 0 ? 0 : size;
            return val;
        }

        /// <summary>
        /// Zero when minimum and maximum are equal. GenerateVisibleLabels and CalculateAxisInterval
        /// both check for or absorb that case.
        /// </summary>
        internal double GetActualRange()
        {
            return this.ActualMaximum - this.ActualMinimum;
        }

        internal void CreateRanges()
        {
            // Each range rebuilds its own arc, which depends on the Radius, Center and angles
            // computed earlier in UpdateAxis.
            foreach (var range in Ranges)
            {
                range.CreateRangeArc();
            }
        }

        internal void CreatePointers()
        {
            foreach (var pointer in Pointers)
            {
                pointer.CreatePointer();
            }
        }

        internal void UpdateMarkerPointers()
        {
            // Only MarkerPointer instances are refreshed here, and only once a measure pass has
            // given the axis a size.
            if (!AxisAvailableSize.IsEmpty)
            {
                foreach (var pointer in Pointers)
                {
                    MarkerPointer? markerPointer = pointer as MarkerPointer;

                    if (markerPointer != null)
                    {
                        markerPointer.UpdatePointer();
                    }
                }
            }
        }

        internal double CoefficientToAngle(double coefficient)
        {
            // The angle is not reduced to 0..360. With the default angles, a coefficient of 1
            // gives 410, which points in the same direction as 50.
            return ActualStartAngle + coefficient * ActualSweepAngle;
        }

        /// <summary>
        /// Moves the start of a rounded cap inward by the angle that Utility.CornerRadiusAngle
        /// returns for half the band width at Radius. This keeps the cap circle inside the span of
        /// the arc. On an inversed axis the angles decrease, so the shift is negative.
        /// </summary>
        internal void UpdateArcStartAngle(ref double arcStartAngle, double outerRadius, double innerRadius)
        {
            var difference = (outerRadius - innerRadius) / 2;
            var cornerAngle = Utility.CornerRadiusAngle(Radius, difference);
            arcStartAngle = arcStartAngle + (IsInversed ? -cornerAngle : cornerAngle);
        }

        /// <summary>
        /// The mirror of UpdateArcStartAngle: it pulls the end angle back inside the span, and the
        /// sign flips for an inversed axis.
        /// </summary>
        internal void UpdateArcEndAngle(ref double arcEndAngle, double outerRadius, double innerRadius)
        {
            var difference = (outerRadius - innerRadius) / 2;
            var cornerAngel = Utility.CornerRadiusAngle(Radius, difference);
            arcEndAngle = arcEndAngle + (IsInversed ? cornerAngel : -cornerAngel);
        }

        /// <summary>
        /// Builds a cap circle whose diameter matches the band width, centred on the middle of the
        /// band at the given angle. Outer 100 and inner 80 give a circle of radius 10 at a distance
        /// of 90 from Center.
        /// </summary>
        internal EllipseGeometry GetEllipseGeometry(double outerRadius, double innerRadius, double angle)
        {
            double difference = (outerRadius - innerRadius) / 2;

            var radius = Math.Max(outerRadius, innerRadius);
            radius -= difference;

            var to = Utility.AngleToVector(angle);

            var outerRangeEnd = new Point(Center.X + radius * to.X, Center.Y + radius * to.Y);

            return new EllipseGeometry()
            {
                RadiusX = difference,
                RadiusY = difference,
                Center = outerRangeEnd,
            };
        }

        /// <summary>
        /// Turns a point in the axis's own coordinates into a value on the scale. It returns false,
        /// and leaves dragValue unchanged, when the point's direction falls in the gap between the
        /// end and the start.
        /// </summary>
        internal bool PointToValue(Point currentPoint, ref double dragValue)
        {
            var startAngle = this.ActualStartAngle;
            var endAngle = this.ActualEndAngle;
            var min = this.ActualMinimum;
            var max = this.ActualMaximum;
            var sweepAngle = this.ActualSweepAngle;

            // Atan2 gives -180..180 degrees, and adding 360 moves this to 180..540. A point
            // straight above the centre (-90) becomes 270 at this step.
            var newAngle = (Math.Atan2(currentPoint.Y - this.Center.Y, currentPoint.X - this.Center.X)) * 180.0 / Math.PI + 360;

            newAngle += (newAngle < 360 && newAngle > 180) ? 360 : 0;

            if (newAngle > endAngle)
            {
                newAngle %= 360;
            }

            if ((newAngle >= startAngle) && (newAngle <= endAngle))
            {
                if (this.IsInversed)
                {
                    // Scales the angle past the start linearly across the range. With the default
                    // angles, a range of 0..100 and an angle of 270, the value is (270 - 130) *
                    // 100 / 280 = 50, or 100 - 50 on an inversed axis.
                    dragValue = max - ((newAngle - startAngle) * ((max - min) / sweepAngle));
                    return true;
                }

                dragValue = min + ((newAngle - startAngle) * ((max - min) / sweepAngle));
                return true;
            }

            return false;
        }

        internal void RaiseOnAxisTapped(AxisTappedEventArgs args)
        {
            AxisTapped?.Invoke(this, args);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Stores the offered size before updating, because every layout step reads
        /// AxisAvailableSize. The axis then asks for the whole size it was offered.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            base.MeasureOverride(availableSize);
            this.AxisAvailableSize = availableSize;
            this.UpdateAxis();
            return availableSize;
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new RadialAxisAutomationPeer(this);
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Any part missing from the template stays null, and the code that draws it then does
            // nothing.
            this.axisLineCanvas = this.GetTemplateChild("PART_AxisLineCanvas") as Canvas;
            this.ticksPanel = this.GetTemplateChild("PART_Tickpanel") as AxisTicksPanel;
            this.axisLabelsPanel = this.GetTemplateChild("PART_AxisLabelsPanel") as AxisLabelsPanel;
            this.backgroundContentPresenter = GetTemplateChild("PART_AxisBackgroundContent") as ContentPresenter;

            if (this.axisLineCanvas != null)
            {
                // The path is added first so that it stays at index 0, which is the child
                // ClearAxisLineCanvas keeps.
                axisLinePath = new Path();
                this.axisLineCanvas.Children.Add(axisLinePath);
                this.SetAxisLineBinding();
            }

            if (this.ticksPanel != null)
            {
                // Gives both panels a reference back to this axis, which they need before
                // UpdateLabelsAndTicks and LayoutAxisElements call into them.
                this.ticksPanel.RadialAxis = this;
            }

            if (this.axisLabelsPanel != null)
            {
                this.axisLabelsPanel.RadialAxis = this;
            }
        }

        #endregion

        #region DependencyPropertyChangedCallbacks

        /// <summary>
        /// Provide call back for StartAngle property
        /// </summary>
        /// <param name="obj">RadialAxis</param>
        /// <param name="args">PropertyChangedCallBack</param>
        private static void OnStartAngleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var axis = obj as RadialAxis;

            if (axis != null)
            {
                // A new angle can move the centre and radius as well as the elements, so the
                // actual angles are recomputed before the full UpdateAxis runs.
                axis.ValidateStartEndAngle();
                axis.UpdateAxis();
            }
        }

        /// <summary>
        /// Provide call back for EndAngle property
        /// </summary>
        /// <param name="obj">RadialAxis</param>
        /// <param name="args">PropertyChangedCallBack</param>
        private static void OnEndAngleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var axis = obj as RadialAxis;

            if (axis != null)
            {
                axis.ValidateStartEndAngle();
                axis.UpdateAxis();
            }
        }

        /// <summary>
        /// Provide call back for RadiusFactor property
        /// </summary>
        /// <param name="obj">RadialAxis</param>
        /// <param name="args">PropertyChangedCallBack</param>
        private static void OnRadiusFactorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var axis = obj as RadialAxis;

            if (axis != null)
            {
                // Values outside 0..1 are clamped rather than rejected, so 1.4 acts as 1 and -0.2
                // acts as 0.
                axis.ActualRadiusFactor = Math.Clamp(axis.RadiusFactor, 0, 1);
                axis.UpdateAxis();
            }
        }

        private static void OnShowLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadialAxis axis = d as RadialAxis;

            if (axis != null)
            {
                // Showing or hiding an end label does not change radius or centre, so only the
                // elements are rebuilt.
                axis.UpdateAxisElements();
            }
        }

        /// <summary>
        /// If labels have to be rotated along the arc.
        /// </summary>
        /// <param name="d">Gauge axis as a dependency object</param>
        /// <param name="e">Gets the event data</param>
        private static void OnCanRotateLabelsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadialAxis axis = d as RadialAxis;

            if (axis != null)
            {
                axis.UpdateAxisElements();
            }
        }

        private static void OnLabelOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadialAxis axis = d as RadialAxis;

            if (axis != null)
            {
                // Computed from the current Radius. Before the first measure that value may be
                // stale, but CalculateActualValues recomputes it whenever Radius changes.
                axis.ActualLabelOffset = axis.CalculateActualSize((double)e.NewValue, axis.OffsetUnit, true);
                // With labels outside, switching the offset between NaN and a number triggers the
                // full UpdateAxis. Changes between two numbers, and every change with labels
                // inside, only rebuild the elements.
                if (axis.LabelPosition == GaugeLabelsPosition.Outside)
                {
                    if (double.IsNaN((double)e.OldValue) || double.IsNaN((double)e.NewValue))
                    {
                        axis.UpdateAxis();
                        return;
                    }
                }

                axis.UpdateAxisElements();
            }
        }

        private static void OnTickOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadialAxis axis = d as RadialAxis;

            if (axis != null)
            {
                axis.ActualTickOffset = axis.CalculateActualSize((double)e.NewValue, axis.OffsetUnit, true);

                // Works like the label offset: when ticks are not Inside, switching between NaN
                // and a number runs the full UpdateAxis, and any other change only rebuilds the
                // elements.
                if (axis.TickPosition != GaugeElementPosition.Inside)
                {
                    if (double.IsNaN((double)e.OldValue) || double.IsNaN((double)e.NewValue))
                    {
                        axis.UpdateAxis();
                        return;
                    }
                }

                axis.UpdateAxisElements();
            }
        }

        private static void OnOffsetUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadialAxis axis = d as RadialAxis;

            if (axis != null)
            {
                // Both stored offsets depend on the unit, so both are converted again from their
                // raw values.
                axis.ActualTickOffset = axis.CalculateActualSize(axis.TickOffset, axis.OffsetUnit, true);
                axis.ActualLabelOffset = axis.CalculateActualSize(axis.LabelOffset, axis.OffsetUnit, true);
                axis.UpdateAxisElements();
            }
        }

        #endregion

        #region Private methods

        private double GetNiceInterval()
        {
            // NaN and 0 both mean no interval was set, so one is derived from the available space.
            if (double.IsNaN(Interval) || Interval == 0)
            {
                return this.CalculateAxisInterval();
            }

            return Interval;
        }

        /// <summary>
        /// Derives an interval so that roughly approxCount labels fit along the arc, then rounds it
        /// to 10, 5, 2 or 1 times a power of ten. The label count grows with the length of the arc
        /// of the inscribed circle and with MaximumLabelsCount, and is never below 1.
        /// </summary>
        private double CalculateAxisInterval()
        {
            // Setting approximate label count.
            var approxCount = Math.Max(2 * Math.PI * Math.Min(this.AxisAvailableSize.Width / 2, this.AxisAvailableSize.Height / 2) * (this.ActualSweepAngle / 360) * (0.533 * MaximumLabelsCount / 100), 1);

            // Set an approximate interval value.
            var screenInterval = this.GetActualRange() / approxCount;

            // Adjust interval value needs to be a nice number.
            var minInterval = Math.Pow(10, Math.Floor(Math.Log(screenInterval) / Math.Log(10)));

            var intervalDivs = new List<double>()
            {
                10,5,2,1
            };

            // Steps from the largest candidate down and keeps each one until the next would give
            // more labels than approxCount. In the example, 10 gives 10 labels and is kept, while
            // 5 would give 20, so the result is 10. A zero range makes every candidate 0 and
            // returns 0.
            for (int i = 0; i < intervalDivs.Count; i++)
            {
                var currInterval = minInterval * intervalDivs[i];
                if (approxCount < this.GetActualRange() / currInterval)
                {
                    break;
                }

                screenInterval = currInterval;
            }

            return screenInterval;
        }

        private AxisLabelData GetAxisLabel(double value)
        {
            AxisLabelData axisLabelData = new()
            {
                Value = value
            };

            // Text uses LabelFormat and the current culture. The label is then passed to
            // RaiseLabelPrepared before it is returned and added to the visible list.
            var text = value.ToString(LabelFormat, CultureInfo.CurrentCulture);
            axisLabelData.Text = text;
            RaiseLabelPrepared(axisLabelData);

            return axisLabelData;
        }

        private void ValidateStartEndAngle()
        {
            // NaN angles count as 0 and angles above 360 are wrapped, while negative angles pass
            // through unchanged.
            var sAngle = double.IsNaN(StartAngle) ? 0 : StartAngle > 360 ? StartAngle % 360 : StartAngle;
            var eAngle = double.IsNaN(EndAngle) ? 0 : EndAngle > 360 ? EndAngle % 360 : EndAngle;

            ActualStartAngle = sAngle;

            // A start and end on the same direction would give an empty arc, so the end is pulled
            // back by 0.01. A start of 0 and an end of 360 become 0 to 359.99. Equal values such
            // as 90 and 90 become 90 to 449.99 after the loop below.
            eAngle = ((eAngle - sAngle) % 360) == 0 ? eAngle - 0.01 : eAngle;
            while (eAngle < sAngle)
            {
                eAngle += 360;
            }
            ActualEndAngle = eAngle;
            ActualSweepAngle = Utility.CalculateSweepAngle(ActualStartAngle, ActualEndAngle);
        }

        private void CalculateCenter(double radius)
        {
            // Only when scale-to-fit is on is the centre moved to balance a partial arc. Otherwise
            // it is the middle of the area.
            if (RadialGauge != null && !RadialGauge.CanScaleToFit)
            {
                this.Center = new Point(AxisAvailableSize.Width / 2, AxisAvailableSize.Height / 2);
                return;
            }

            var center = new Point(AxisAvailableSize.Width * 0.5, AxisAvailableSize.Height * 0.5);

            // A full circle already fills its box evenly, so it stays centred.
            if (this.ActualSweepAngle == 359.99)
            {
                this.Center = center;
                return;
            }

            double startAngle = this.ActualStartAngle;
            double endAngle = this.ActualEndAngle;
            // Builds enough multiples of 90 on both sides of zero to cover both angles. With start
            // 130 and end 410, max(1, 4) gives (4 + 1) * 2 + 1 = 11 entries, from -450 to 450.
            int angle = ((Math.Max(Math.Abs((int)startAngle / 90), Math.Abs((int)endAngle / 90))) + 1) * 2 + 1;
            double[] angles = new double[angle];
            int j = 0;

            for (int i = -(angle / 2); i < (angle / 2) + 1; i++)
            {
                angles[j] = i * 90;
                j++;
            }

            List<int> anglesCollection = [];

            // Keeps the multiples of 90 lying strictly inside the arc, reduced to 0..359. These
            // are the directions where the arc reaches the top, bottom, left or right of its
            // circle. The default 130..410 scale gives 180, 270 and 0.
            if (startAngle < endAngle)
            {
                for (int index = 0; index < angles.Length; index++)
                {
                    if (angles[index] > startAngle && angles[index] < endAngle)
                    {
                        anglesCollection.Add((int)(angles[index] % 360 < 0 ? (angles[index] % 360) + 360 : angles[index] % 360));
                    }
                }
            }
            else
            {
                for (int index = 0; index < angles.Length; index++)
                {
                    if (angles[index] < startAngle && angles[index] > endAngle)
                    {
                        anglesCollection.Add((int)(angles[index] % 360 < 0 ? (angles[index] % 360) + 360 : angles[index] % 360));
                    }
                }
            }


            var temp1 = (2 * Math.PI * startAngle) / 360;
            var temp2 = (2 * Math.PI * endAngle) / 360;

            // The two end points of the arc on the circle, which bound the box on the sides the
            // arc does not reach.
            var point1 = new Point(center.X + (radius * Math.Cos(temp1)), center.Y + (radius * Math.Sin(temp1)));
            var point2 = new Point(center.X + (radius * Math.Cos(temp2)), center.Y + (radius * Math.Sin(temp2)));

            var p1X = 0.0;
            Point p1;
            Point p2;
            Point p3;
            var temp3 = 0.0;
            Point p4;
            var temp4 = 0.0;
            Point p5;
            Point finalCenter;

            // Builds the bounding box of the arc from its end points and the crossed extremes,
            // then shifts the centre by the offset between the area's middle and the box's middle.
            // The shift on either axis is dropped when it would reach or exceed the radius. With
            // four or more crossed extremes no case matches, and the centre stays in the middle.
            switch (anglesCollection.Count)
            {
                case 0:
                    {
                        // With no extreme crossed, the end point farthest from the centre on each
                        // axis marks the far corner. The centre is moved away from the midpoint
                        // between that corner and the centre.
                        p1X = Math.Abs(center.X - point1.X) > Math.Abs(center.X - point2.X) ? point1.X : point2.X;
                        var p1Y1 = Math.Abs(center.Y - point1.Y) > Math.Abs(center.Y - point2.Y) ? point1.Y : point2.Y;
                        p1 = new Point(Math.Abs(center.X + p1X) / 2, Math.Abs(center.Y + p1Y1) / 2);
                        center.X = (center.X + (center.X - p1.X));
                        center.Y = (center.Y + (center.Y - p1.Y));
                    }

                    break;
                case 1:
                    var p2X = 0.0;
                    var p2Y = 0.0;

                    temp3 = (2 * Math.PI * anglesCollection[0]) / 360;
                    p4 = new Point(center.X + (radius * Math.Cos(temp3)), center.Y + (radius * Math.Sin(temp3)));

                    switch (anglesCollection.ElementAt(0))
                    {
                        case 270:
                            p2X = point1.X;
                            p2Y = p4.Y;
                            var p3X1 = point2.X;
                            var p3Y1 = center.Y;
                            p2 = new Point(p2X, p2Y);
                            p3 = new Point(p3X1, p3Y1);
                            break;
                        case 0:
                        case 360:
                            p2X = center.X;
                            p2Y = point2.Y;
                            var p3X2 = p4.X;
                            var p3Y2 = point1.Y;
                            p2 = new Point(p2X, p2Y);
                            p3 = new Point(p3X2, p3Y2);
                            break;
                        case 90:
                            p2X = point2.X;
                            p2Y = center.Y;
                            var p3X3 = point1.X;
                            var p3Y3 = p4.Y;
                            p2 = new Point(p2X, p2Y);
                            p3 = new Point(p3X3, p3Y3);
                            break;
                        case 180:
                            p2X = p4.X;
                            p2Y = point1.Y;
                            var p3X4 = center.X;
                            var p3Y4 = point2.Y;
                            p2 = new Point(p2X, p2Y);
                            p3 = new Point(p3X4, p3Y4);
                            break;
                        default:
                            p2 = new Point(0, 0);
                            p3 = new Point(0, 0);
                            break;
                    }

                    // With one extreme crossed, the box is spanned by p2 and p3, taken from that
                    // extreme and the two end points, and the centre moves by its distance from
                    // the box middle.
                    p1 = new Point((p2.X + p3.X) / 2, (p2.Y + p3.Y) / 2);
                    center.X = center.X + ((center.X - p1.X) >= radius ? 0 : center.X - p1.X);
                    center.Y = center.Y + ((center.Y - p1.Y) >= radius ? 0 : center.Y - p1.Y);
                    break;
                case 2:
                    temp3 = (2 * Math.PI * anglesCollection[0]) / 360;
                    temp4 = (2 * Math.PI * anglesCollection[1]) / 360;

                    p4 = new Point(center.X + (radius * Math.Cos(temp4)), center.Y + (radius * Math.Sin(temp4)));
                    p5 = new Point(center.X + (radius * Math.Cos(temp3)), center.Y + (radius * Math.Sin(temp3)));

                    if ((anglesCollection[0] == 0 && anglesCollection[1] == 90) || (anglesCollection[0] == 180 && anglesCollection[1] == 270))
                    {
                        p2 = new Point(p5.X, p4.Y);
                    }
                    else
                    {
                        p2 = new Point(p4.X, p5.Y);
                    }

                    if (anglesCollection[0] == 0 || anglesCollection[0] == 180)
                    {
                        p3 = new Point(Utility.GetMinMaxValue(point1, point2, anglesCollection[0]),
                            Utility.GetMinMaxValue(point1, point2, anglesCollection[1]));
                    }
                    else
                    {
                        p3 = new Point(Utility.GetMinMaxValue(point1, point2, anglesCollection[1]),
                            Utility.GetMinMaxValue(point1, point2, anglesCollection[0]));
                    }

                    // A half-span that reaches the radius sets that coordinate to 0, and 0 then
                    // means no shift on that axis on the next two lines.
                    p1 = new Point(Math.Abs(p2.X - p3.X) / 2 >= radius ? 0 : ((p2.X + p3.X) / 2),
                        Math.Abs(p2.Y - p3.Y) / 2 >= radius ? 0 : ((p2.Y + p3.Y) / 2));
                    center.X = center.X + (p1.X == 0 ? 0 : (center.X - p1.X) >= radius ? 0 : center.X - p1.X);
                    center.Y = center.Y + (p1.Y == 0 ? 0 : (center.Y - p1.Y) >= radius ? 0 : center.Y - p1.Y);
                    break;
                case 3:
                    var temp5 = (float)((2 * Math.PI * anglesCollection[0]) / 360);
                    var temp6 = (float)((2 * Math.PI * anglesCollection[1]) / 360);
                    var temp7 = (float)((2 * Math.PI * anglesCollection[2]) / 360);

                    var p4One = new Point((float)(center.X + (radius * Math.Cos(temp5))), (float)(center.Y + (radius * Math.Sin(temp5))));
                    var p5Two = new Point((float)(center.X + (radius * Math.Cos(temp6))), (float)(center.Y + (radius * Math.Sin(temp6))));
                    var p6Three = new Point((float)(center.X + (radius * Math.Cos(temp7))), (float)(center.Y + (radius * Math.Sin(temp7))));
                    var xx = new Point();
                    var yy = new Point();

                    // With three extremes crossed, the missing fourth side is bounded by the
                    // nearer end point. For 300 by 300 and the default angles, the box spans
                    // 0..300 across and 0..264.9 down. X is left alone because its half-span
                    // reaches 150, and the centre moves down by 17.55 to 167.55.
                    switch (anglesCollection[2])
                    {
                        case 0:
                        case 360:
                            xx = new Point(p4One.X, p5Two.Y);
                            yy = new Point(p6Three.X, Math.Max(point1.Y, point2.Y));
                            break;
                        case 90:
                            xx = new Point(Math.Min(point1.X, point2.X), p4One.Y);
                            yy = new Point(p5Two.X, p6Three.Y);
                            break;
                        case 180:
                            xx = new Point(p6Three.X, Math.Min(point1.Y, point2.Y));
                            yy = new Point(p4One.X, p5Two.Y);
                            break;
                        case 270:
                            xx = new Point(p5Two.X, p6Three.Y);
                            yy = new Point(Math.Max(point1.X, point2.X), p4One.Y);
                            break;
                    }

                    var center6 = new Point(Math.Abs(xx.X - yy.X) / 2 >= radius ? 0 : ((xx.X + yy.X) / 2), Math.Abs(xx.Y - yy.Y) / 2 >= radius ? 0 : ((xx.Y + yy.Y) / 2));
                    center.X = center.X + (center6.X == 0 ? 0 : (center.X - center6.X) >= radius ? 0 : center.X - center6.X);
                    center.Y = center.Y + (center6.Y == 0 ? 0 : (center.Y - center6.Y) >= radius ? 0 : center.Y - center6.Y);
                    break;
            }

            finalCenter = center;
            this.Center = finalCenter;
        }

        /// <summary>
        /// Calculates the radius.
        /// </summary>
        private void CalculateRadius()
        {
            // Starts from half the shorter side and places the centre for that radius. Setting
            // Radius here also recomputes all sizes derived from it.
            Radius = Math.Min(this.AxisAvailableSize.Width, this.AxisAvailableSize.Height) * 0.5;
            CalculateCenter(Radius);
            // With scale-to-fit, the radius grows by half of the centre's shift along the shorter
            // dimension. A vertical shift of 20 in a wider area adds 10. When that would take the
            // circle past half the longer side, the growth is set to 0.7 of the difference between
            // the half sides instead. The centre keeps the value computed for the smaller radius.
            if (RadialGauge != null && RadialGauge.CanScaleToFit)
            {
                var value = Math.Abs((this.AxisAvailableSize.Height / 2) - Center.Y);
                var other = Math.Abs((AxisAvailableSize.Width / 2) - Center.X);
                double scaleRange;

                if (AxisAvailableSize.Width > AxisAvailableSize.Height)
                {
                    scaleRange = value / 2;
                    var circularHeight = (AxisAvailableSize.Height / 2) + scaleRange;

                    if (AxisAvailableSize.Width / 2 < circularHeight)
                    {
                        // If calculated center point is out of the axis bound
                        scaleRange = (AxisAvailableSize.Width / 2 - AxisAvailableSize.Height / 2) * 0.7f;
                    }
                }
                else
                {
                    scaleRange = other / 2;
                    var circularHeight = (AxisAvailableSize.Width / 2) + scaleRange;

                    if (AxisAvailableSize.Height / 2 < circularHeight)
                    {
                        // If calculated center point is out of the axis bound
                        scaleRange = (AxisAvailableSize.Height / 2 - AxisAvailableSize.Width / 2) * 0.7f;
                    }
                }

                Radius = Radius + scaleRange;
            }
        }

        private void CalculateActualValues()
        {
            // Line width and tick lengths are sizes, so they are clamped at 0, while the two
            // offsets are converted as distances from the centre.
            this.ActualAxisLineWidth = CalculateActualSize(AxisLineWidth, AxisLineWidthUnit, false);
            this.ActualMajorTickLength = CalculateActualSize(MajorTickLength, TickLengthUnit, false);
            this.ActualMinorTickLength = CalculateActualSize(MinorTickLength, TickLengthUnit, false);
            this.ActualTickOffset = CalculateActualSize(TickOffset, OffsetUnit, true);
            this.ActualLabelOffset = CalculateActualSize(LabelOffset, OffsetUnit, true);
        }

        private void AddMinorTicksPoint(double position)
        {
            // Minor ticks split each interval into MinorTicksPerInterval + 1 steps. With an
            // interval of 10 and 4 minor ticks per interval, starting at 20, they fall at 22, 24,
            // 26 and 28.
            var interval = ActualInterval / (this.MinorTicksPerInterval + 1);
            var nextPosition = position + ActualInterval;
            var tickPosition = position;
            var maximum = ActualMaximum;
            var minimum = this.ActualMinimum;

            // When the first label lies above the minimum and no minor ticks exist yet, ticks are
            // added backwards from that label down towards the minimum, skipping the label itself.
            if (this.MinorTickPoints.Count == 0 && tickPosition > minimum)
            {
                for (double start = position; start > minimum; start -= interval)
                {
                    if (start != position)
                    {
                        this.MinorTickPoints.Add(start);
                    }

                    if (start >= maximum)
                    {
                        break;
                    }

                }
            }
#pragma warning disable MA0041 // Make class static
            // SonarAnalyzer.Redundancy:S2193 - incorrectly identifies this as redundant
            while (tickPosition < nextPosition && tickPosition < maximum)
            {
                if (tickPosition != position && minimum <= tickPosition && tickPosition <= maximum)
                {
                    this.MinorTickPoints.Add(tickPosition);
                }

                tickPosition += interval;

                // Repeated addition drifts, so the position is rounded to eight decimals before
                // the comparison. A value such as 29.9999999999 is snapped to the next label
                // instead of adding an extra tick just below it.
                if (Math.Round(tickPosition * 100000000) / 100000000 >= nextPosition)
                {
                    tickPosition = nextPosition;
                }
            }
#pragma warning restore MA0041 // Make class static
        }

        private void UpdateAxisSubElements()
        {
            // Ranges, pointers and annotations all depend on the finished Radius, Center and
            // angles, so they are created only after the axis elements.
            this.CreateRanges();
            this.CreatePointers();
            this.CreateAnnotations();
        }

        /// <summary>
        /// Create the annotation.
        /// </summary>
        private void CreateAnnotations()
        {
            foreach (var annotation in Annotations)
            {
                annotation.CreateAnnotation();
            }
        }

        /// <summary>
        /// Draws the piece centred on 270 degrees (straight up on screen) from 270 - midAngle to
        /// 270 + midAngle, so a left-to-right horizontal gradient runs along it. A rotation about
        /// Center by startAngle - 270 + midAngle then carries the piece's start onto startAngle.
        /// </summary>
        private Path? CreateGradientArcSegment(double startAngle, double midAngle, double innerStartRadius, double innerEndRadius, double outerRadius, Color color1, Color color2, bool isFirstArc = false, bool isLastArc = false, CornerStyle cornerStyle = CornerStyle.BothFlat, bool isRange = false)
        {
            // On an inversed axis midAngle is negative, so the piece starts on the right of 270
            // and ends on the left. Swapping the colours keeps each colour at its own value's end.
            if (this.IsInversed)
            {
                (color2, color1) = (color1, color2);
            }

            var linéarGradientBrush = new LinearGradientBrush()
            {
                StartPoint = new Point(0, 0.5),
                EndPoint = new Point(1, 0.5)
            };

            // The colours are fixed at 10 and 90 percent of the brush width, so each end has a
            // short band of solid colour.
            linéarGradientBrush.GradientStops.Add(new GradientStop() { Color = color1, Offset = 0.1 });
            linéarGradientBrush.GradientStops.Add(new GradientStop() { Color = color2, Offset = 0.9 });

            var startAngle1 = 270 - midAngle;
            var endAngle1 = 270 + midAngle;

            Path? arcSegment = new()
            {
                Fill = linéarGradientBrush,
                RenderTransform = new RotateTransform()
                {
                    Angle = startAngle - 270 + midAngle,
                    CenterX = Center.X,
                    CenterY = Center.Y,
                },
            };

            // Nonzero fill makes the cap circles and the band fill as a single shape where they
            // overlap, instead of cancelling out in the overlap.
            var gomerty = new GeometryGroup()
            {
                FillRule = FillRule.Nonzero
            };

            if (isFirstArc)
            {
                // A rounded start is drawn as a circle at the start angle, moved inward by the
                // cap's angular size, and only on the first piece.
                if (cornerStyle == CornerStyle.BothCurve || cornerStyle == CornerStyle.StartCurve)
                {
                    this.UpdateArcStartAngle(ref startAngle1, outerRadius, innerStartRadius);
                    gomerty.Children.Add(this.GetEllipseGeometry(outerRadius, innerStartRadius, startAngle1));
                }
            }

            if (isLastArc)
            {
                if (cornerStyle == CornerStyle.BothCurve || cornerStyle == CornerStyle.EndCurve)
                {
                    this.UpdateArcEndAngle(ref endAngle1, outerRadius, innerStartRadius);
                    gomerty.Children.Add(this.GetEllipseGeometry(outerRadius, innerStartRadius, endAngle1));
                }
            }

            // The band is added after any caps, and the same shifted angles are used so the caps
            // sit on the band's rounded ends.
            var geometry = this.GetArcGeometry(startAngle1, endAngle1, innerStartRadius, innerEndRadius, outerRadius, isRange);
            gomerty.Children.Add(geometry);
            arcSegment.Data = gomerty;

            return arcSegment;
        }

        private void SetAxisLineBinding()
        {
            // Binding the Fill means later changes to AxisLineFill recolour the solid axis line
            // without rebuilding its geometry.
            var axisLinePathBinding = new Binding() { Source = this, Path = new PropertyPath(nameof(AxisLineFill)) };
            axisLinePath?.SetBinding(Shape.FillProperty, axisLinePathBinding);
        }
        #endregion  
    }
}
