/*
 * Creates and positions the major and minor tick lines of a radial gauge axis on a Canvas.
 * UpdateTickElements decides how many lines each of two recyclers needs: one major tick per
 * visible label and one minor tick per minor tick point, then styles them and optionally colors
 * them by gauge range. ArrangeTicks later computes each line's endpoints from the axis center, an
 * offset distance and the direction returned by ValueToPoint. Arranging expects the line counts
 * from the last update to match the current label and minor point lists.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.Linq;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// AxisTicksPanel - The AxisTicksPanel.
    /// </summary>
    public class AxisTicksPanel : Canvas
    {
        /// <summary>
        /// One line per visible label value.
        /// </summary>
        private UIElementsRecycler<Line> majorTicksRecycler;
        /// <summary>
        /// One line per entry in MinorTickPoints; emptied when MinorTicksPerInterval is zero or
        /// less.
        /// </summary>
        private UIElementsRecycler<Line> minorTicksRecycler;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxisTicksPanel"/> class.
        /// </summary>
        public AxisTicksPanel()
        {
            this.majorTicksRecycler = new UIElementsRecycler<Line>(this);
            this.minorTicksRecycler = new UIElementsRecycler<Line>(this);
        }

        internal RadialAxis RadialAxis { get; set; }

        internal void UpdateTickElements()
        {
            if (this.majorTicksRecycler == null || this.minorTicksRecycler == null)
            {
                return;
            }

            if (this.RadialAxis == null || this.RadialAxis.VisibleLabels == null)
            {
                return;
            }

            if (!this.RadialAxis.ShowTicks)
            {
                this.majorTicksRecycler.Clear();
                this.minorTicksRecycler.Clear();
                return;
            }

            int labelCount = this.RadialAxis.VisibleLabels.Count;

            // Major ticks reuse the label values, so a tick sits at each labelled position.
            UpdateTicks(labelCount, this.majorTicksRecycler, "MajorTickStyle");
            if (this.RadialAxis.MinorTicksPerInterval > 0)
            {
                UpdateTicks(this.RadialAxis.MinorTickPoints.Count, this.minorTicksRecycler, "MinorTickStyle");
            }
            else
            {
                this.minorTicksRecycler.Clear();
            }
        }

        internal void ArrangeTicks()
        {
            // Major and minor ticks are placed independently; each walks its own recycler with its
            // own value list.
            ArrangeMajorTicks();
            ArrangeMinorTicks();
        }

        /// <summary>
        /// The style path string selects both the axis style property to bind and, for
        /// "MinorTickStyle", the value list used for range coloring.
        /// </summary>
        private void UpdateTicks(int linescount, UIElementsRecycler<Line> lineRecycler, string lineStylePath)
        {
            if (this.RadialAxis != null)
            {
                lineRecycler.GenerateElements(linescount);
                double[] points = this.RadialAxis.VisibleLabels.Select(val => val.Value).ToArray();

                if (lineStylePath == "MinorTickStyle")
                    points = this.RadialAxis.MinorTickPoints.Select(val => val).ToArray();

                int pos = 0;
                foreach (Line line in lineRecycler)
                {
                    // Stroke and Style are cleared before rebinding so a range color or style from
                    // an earlier pass does not linger.
                    line.ClearValue(Line.StrokeProperty);
                    line.ClearValue(Line.StyleProperty);
                    line.SetBinding(Line.StyleProperty, Utility.GetBinding(this.RadialAxis, lineStylePath));

                    // Each line after the first receives its own new DoubleCollection holding the
                    // first line's dash values, instead of sharing that collection instance.
                    if (pos != 0)
                    {
                        DoubleCollection stroke = lineRecycler[0].StrokeDashArray;

                        DoubleCollection clone = new DoubleCollection();
                        foreach (double n in stroke)
                        {
                            clone.Add(n);
                        }

                        line.StrokeDashArray = clone;
                    }
                    if (this.RadialAxis.UseRangeColorForAxis)
                    {
                        // Same rule as for labels: the first range in collection order whose
                        // inclusive span holds the tick value supplies the stroke.
                        GaugeRange range = null;
                        if (this.RadialAxis.Ranges.Count > 0)
                        {
                            foreach (GaugeRange r in this.RadialAxis.Ranges)
                            {
                                if (points[pos] <= r.ActualEndValue &&
                                    points[pos] >= r.ActualStartValue)
                                {
                                    range = r;
                                    break;
                                }
                            }
                        }

                        if (range != null)
                        {
                            line.SetBinding(Line.StrokeProperty, Utility.GetBinding(range, "Background"));
                        }
                    }
                    pos++;
                }
            }
        }

        private void ArrangeMinorTicks()
        {
            if (this.RadialAxis != null)
            {
                double radiusFactor;

                int k = 0;

                double[] points = this.RadialAxis.MinorTickPoints.Select(val => val).ToArray();

                foreach (Line line in this.minorTicksRecycler)
                {
                    Windows.Foundation.Point p = this.RadialAxis.ValueToPoint(points[k]);

                    // A NaN tick offset falls back to the axis radius.
                    double tickOffset = double.IsNaN(this.RadialAxis.ActualTickOffset) ? this.RadialAxis.Radius : this.RadialAxis.ActualTickOffset;
                    // Start distance from the center; e.g. radius 100, radius factor 0.8 and minor
                    // panel difference 10 give 70.
                    radiusFactor = (tickOffset * this.RadialAxis.ActualRadiusFactor - this.RadialAxis.MinorTicksPanelRadiusDifference);
                    // Point p from ValueToPoint is scaled by the distance, so the tick starts on
                    // that circle in the value's direction.
                    Windows.Foundation.Point location = new Windows.Foundation.Point(this.RadialAxis.Center.X + radiusFactor * p.X,
                        this.RadialAxis.Center.Y + radiusFactor * p.Y);

                    double length = this.RadialAxis.ActualMinorTickLength;

                    // With a negative distance the tick starts at the center and loses the
                    // overshoot from its length; e.g. length 10 and distance -4 give 6, distance
                    // -12 gives 0.
                    if (radiusFactor < 0)
                    {
                        length += radiusFactor;
                        length = length < 0 ? 0 : length;
                        location.X = this.RadialAxis.Center.X;
                        location.Y = this.RadialAxis.Center.Y;
                    }

                    line.X1 = location.X;
                    // The line extends from the start point further along the same direction, so
                    // ticks point outward from the center.
                    line.X2 = location.X + length * p.X;
                    line.Y1 = location.Y;
                    line.Y2 = location.Y + length * p.Y;

                    k++;
                }
            }
        }

        private void ArrangeMajorTicks()
        {
            if (this.RadialAxis != null)
            {
                int k = 0;
                double[] points = this.RadialAxis.VisibleLabels.Select(val => val.Value).ToArray();

                foreach (Line line in this.majorTicksRecycler)
                {
                    Windows.Foundation.Point p = this.RadialAxis.ValueToPoint(points[k]);

                    double tickOffset = double.IsNaN(this.RadialAxis.ActualTickOffset) ? this.RadialAxis.Radius : this.RadialAxis.ActualTickOffset;
                    // Major ticks use their own panel difference, so they can sit at a different
                    // distance than minor ticks.
                    double radiusFactor = (tickOffset * this.RadialAxis.ActualRadiusFactor - this.RadialAxis.MajorTicksPanelRadiusDifference);

                    Windows.Foundation.Point location = new Windows.Foundation.Point(this.RadialAxis.Center.X + radiusFactor * p.X,
                        this.RadialAxis.Center.Y + radiusFactor * p.Y);

                    double length = this.RadialAxis.ActualMajorTickLength;

                    // Same center clamp as minor ticks: length shrinks by the overshoot and never
                    // drops below zero.
                    if (radiusFactor < 0)
                    {
                        length += radiusFactor;
                        length = length < 0 ? 0 : length;
                        location.X = this.RadialAxis.Center.X;
                        location.Y = this.RadialAxis.Center.Y;
                    }

                    line.X1 = location.X;
                    line.X2 = location.X + length * p.X;
                    line.Y1 = location.Y;
                    line.Y2 = location.Y + length * p.Y;

                    // k indexes the label values in step with the recycler's lines, so the two
                    // must be the same length.
                    k++;
                }
            }
        }
    }
}
