/*
 * Builds and places the parts of a linear gauge axis on a Canvas: the axis line, the major and
 * minor tick lines, and the labels, with the labels drawn either as TextBlocks or as templated
 * ContentControls. UpdateTicks and UpdateLabels create or clear the recycled elements from
 * Axis.VisibleLabels and Axis.MinorTickPoints, and apply styles, text and range colours.
 * MeasureLabels writes the first, last and largest label sizes back onto the Axis. The arrange
 * methods then turn values into coordinates. ArrangeAxisLine sets Axis.AxisLinePosition, and the
 * tick and label panel positions are derived from it. The label position in the Inside/Inside case
 * also reads the major tick panel position, so ticks must be arranged before labels. In every
 * computed Point, X is the start along the axis and Y is the offset across it; for vertical gauges
 * the two are swapped when they are written to Line coordinates or Canvas.Top/Left.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Linq;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Represents the panel to arrange <see cref="LinearAxis"/> elements.
    /// </summary>
    public class LinearAxisPanel : Canvas
    {
        #region Fields

        /// <summary> 
        /// Defines the major ticks recycler. 
        /// </summary> 
        private UIElementsRecycler<Line> majorTicksRecycler;

        /// <summary> 
        /// Defines the minor ticks recycler. 
        /// </summary> 
        private UIElementsRecycler<Line> minorTicksRecycler;

        /// <summary> 
        /// Defines the labels content control recycler. 
        /// </summary> 
        private UIElementsRecycler<ContentControl> labelsContentControlRecycler;

        /// <summary> 
        /// Defines the labels text block recycler. 
        /// </summary> 
        private UIElementsRecycler<TextBlock> labelsTextBlockRecycler;

        /// <summary>
        /// Defines the position of the axis labels panel.
        /// </summary> 
        private Point labelsPanelPosition;

        /// <summary>
        /// Defines the position of the axis major ticks panel.
        /// </summary>
        private Point majorTicksPanelPosition;

        /// <summary>
        /// Defines the position of the axis minor ticks panel.
        /// </summary>
        private Point minorTicksPanelPosition;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LinearAxisPanel"/> class.
        /// </summary>     
        public LinearAxisPanel()
            : base()
        {
            // Each recycler is given this panel and keeps its own set of elements. Major and minor
            // ticks are therefore counted, styled and positioned independently. Only the label
            // recycler that matches whether Axis.LabelTemplate is set is populated; UpdateLabels
            // clears the other one.
            majorTicksRecycler = new UIElementsRecycler<Line>(this);
            minorTicksRecycler = new UIElementsRecycler<Line>(this);
            labelsContentControlRecycler = new UIElementsRecycler<ContentControl>(this);
            labelsTextBlockRecycler = new UIElementsRecycler<TextBlock>(this);
        }

        #endregion

        #region PublicProperty

        /// <summary>
        /// Gets or sets the <see cref="LinearAxis"/> to which the panel belongs.
        /// </summary>
        internal LinearAxis Axis { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Measures the items
        /// </summary>
        internal void MeasureLabels()
        {
            // Gauge is required because its IsInversed flag decides which end of the axis the
            // first generated label belongs to.
            if (Axis == null || Axis.Gauge == null)
            {
                return;
            }

            // Only the recycler that matches LabelTemplate is walked. That is the same recycler
            // UpdateLabels filled, so the other recycler is empty at this point. When there are no
            // labels, the loops do nothing: FirstLabelSize and LastLabelSize keep their old
            // values, and LabelMaximumSize becomes 0 by 0.
            double maxWidth = 0;
            double maxHeight = 0;
            int i = 0;
            if (Axis.LabelTemplate == null)
            {
                foreach (FrameworkElement element in labelsTextBlockRecycler)
                {
                    element.Measure(Axis.AxisAvailableSize);
                    // The first element's size goes to FirstLabelSize, and the last element's size
                    // to LastLabelSize; an inversed gauge swaps the two. With three labels on a
                    // non-inversed gauge, element 0 sets FirstLabelSize, element 2 sets
                    // LastLabelSize, and element 1 only counts toward the maximum. With a single
                    // label, only the i == 0 branch runs, so just one of the two sizes is updated.
                    if (i == 0)
                    {
                        if (Axis.Gauge.IsInversed)
                        {
                            Axis.LastLabelSize = element.DesiredSize;
                        }
                        else
                        {
                            Axis.FirstLabelSize = element.DesiredSize;
                        }
                    }
                    else if (i == labelsTextBlockRecycler.Count - 1)
                    {
                        if (Axis.Gauge.IsInversed)
                        {
                            Axis.FirstLabelSize = element.DesiredSize;
                        }
                        else
                        {
                            Axis.LastLabelSize = element.DesiredSize;
                        }
                    }

                    // Width and height are maximised separately, so the result can be larger than
                    // any one label. For example, sizes of 30x12 and 20x16 give a maximum of
                    // 30x16.
                    maxHeight = Math.Max(maxHeight, element.DesiredSize.Height);
                    maxWidth = Math.Max(maxWidth, element.DesiredSize.Width);
                    i++;
                }
            }
            else
            {
                // Templated labels follow the same first/last and maximum rules as the text block
                // labels above.
                foreach (FrameworkElement element in labelsContentControlRecycler)
                {
                    element.Measure(Axis.AxisAvailableSize);
                    if (i == 0)
                    {
                        if (Axis.Gauge.IsInversed)
                        {
                            Axis.LastLabelSize = element.DesiredSize;
                        }
                        else
                        {
                            Axis.FirstLabelSize = element.DesiredSize;
                        }
                    }
                    else if (i == labelsContentControlRecycler.Count - 1)
                    {
                        if (Axis.Gauge.IsInversed)
                        {
                            Axis.FirstLabelSize = element.DesiredSize;
                        }
                        else
                        {
                            Axis.LastLabelSize = element.DesiredSize;
                        }
                    }

                    maxHeight =  Math.Max(maxHeight, element.DesiredSize.Height);
                    maxWidth = Math.Max(maxWidth, element.DesiredSize.Width);
                    i++;
                }
            }

            // CalculateAxisLinePosition and the label panel calculations read this size back
            // through the Axis, and PositionLabel uses its width to right-align vertical labels.
            Axis.LabelMaximumSize = new Size(maxWidth, maxHeight);
        }

        /// <summary>
        /// Arranges the axis line.
        /// </summary>
        internal void ArrangeAxisLine()
        {
            // Without an Axis nothing is recalculated, and the existing line geometry and style
            // stay as they were.
            if (Axis != null)
            {
                // This must come first. It sets Axis.AxisLinePosition, which the rest of this
                // method and every tick and label position read.
                CalculateAxisLinePosition();
                // Half the stroke thickness is how far a round cap reaches past a line's end
                // point. Each rounded end is pulled in by this much so the drawn line keeps its
                // nominal length. For example, with thickness 10, X 5 and length 200, the line
                // runs from 5 to 205 when flat, and from 10 to 200 when both ends are curved.
                double offset = Axis.GetActualAxisLineThickness() / 2;
                double axisLineStart = Axis.AxisLinePosition.X;
                double axisLineEnd = Axis.AxisLinePosition.X + Axis.AxisLineLength;

                // A new Style is built on every call. BothFlat uses the axis's own AxisLineStyle
                // as it is. The curved cases use a new style based on AxisLineStyle that adds the
                // setters below.
                Style axisLineStyle = new Style() { TargetType = typeof(Line), BasedOn = Axis.AxisLineStyle };
                // The CornerStyle values handled here are BothFlat, BothCurve, StartCurve and
                // EndCurve. For any other value, the new derived style is used with no extra
                // setters and the ends are not moved.
                switch (Axis.CornerStyle)
                {
                    case CornerStyle.BothFlat:
                        // Flat ends take AxisLineStyle unchanged and are not shortened, because
                        // flat caps do not extend past the end points.
                        axisLineStyle = Axis.AxisLineStyle;
                        break;
                    case CornerStyle.BothCurve:
                        // Both ends are rounded, so both are pulled in by half the thickness. The
                        // dash array and both cap setters are added on top of AxisLineStyle.
                        axisLineStart += offset;
                        axisLineEnd -= offset;
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeDashArrayProperty,
                            Value = new DoubleCollection() { 1, 0 },
                        });

                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeStartLineCapProperty,
                            Value = PenLineCap.Round,
                        });
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeEndLineCapProperty,
                            Value = PenLineCap.Round,
                        });
                        break;
                    case CornerStyle.StartCurve:
                        // Only the start gets a round cap. The start is therefore moved in by half
                        // the thickness, and the end stays at AxisLineLength.
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeDashArrayProperty,
                            Value = new DoubleCollection() { 1, 0 },
                        });
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeStartLineCapProperty,
                            Value = PenLineCap.Round,
                        });
                        axisLineStart += offset;

                        break;
                    case CornerStyle.EndCurve:
                        // Only the end gets a round cap, so only the end is pulled back by half
                        // the thickness.
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeDashArrayProperty,
                            Value = new DoubleCollection() { 1, 0 },
                        });
                        axisLineStyle.Setters.Add(new Setter()
                        {
                            Property = Shape.StrokeEndLineCapProperty,
                            Value = PenLineCap.Round,
                        });
                        axisLineEnd -= offset;
                        break;
                }

                // The style and coordinates are applied only when both the line element and the
                // gauge exist. The position values above are computed either way.
                if (Axis.AxisLine != null && Axis.Gauge != null)
                {
                    Axis.AxisLine.Style = axisLineStyle;
                    double linethickness = Axis.GetActualAxisLineThickness();
                    if (Axis.Gauge.Orientation == Orientation.Horizontal)
                    {
                        // A Line's stroke is centred on its geometry. Adding half the thickness to
                        // AxisLinePosition.Y puts the stroke's near edge at AxisLinePosition.Y,
                        // and its far edge one full thickness below it.
                        Axis.AxisLine.X1 = axisLineStart;
                        Axis.AxisLine.Y1 = Axis.AxisLinePosition.Y + linethickness / 2;
                        Axis.AxisLine.X2 = axisLineEnd;
                        Axis.AxisLine.Y2 = Axis.AxisLinePosition.Y + linethickness / 2;
                    }
                    else
                    {
                        // For a vertical gauge, the along-axis values go into Y and the cross-axis
                        // offset goes into X, using the same half-thickness shift.
                        Axis.AxisLine.Y1 = axisLineStart;
                        Axis.AxisLine.X1 = Axis.AxisLinePosition.Y + linethickness / 2;
                        Axis.AxisLine.Y2 = axisLineEnd;
                        Axis.AxisLine.X2 = Axis.AxisLinePosition.Y + linethickness / 2;
                    }
                }
            }
        }

        /// <summary>
        /// Arranges the ticks.
        /// </summary>
        internal void ArrangeTicks()
        {
            // Major ticks are placed first. Their panel position is later read by
            // CalculateLabelsPanelPositions when ticks and labels are both inside.
            ArrangeMajorTicks();
            ArrangeMinorTicks();
        }

        /// <summary>
        /// Arranges the labels.
        /// </summary>
        internal void ArrangeLabels()
        {
            if (Axis != null)
            {
                // The label panel position is recalculated before the Size.Empty check, so it
                // stays current even when the labels are not moved.
                CalculateLabelsPanelPositions();
                if (Axis.AxisAvailableSize == Size.Empty)
                {
                    return;
                }

                // The i-th generated label is paired with the i-th visible label value. This
                // relies on UpdateLabels having generated exactly one element per entry of
                // VisibleLabels.
                double[] pointValue = Axis.VisibleLabels.Select(val => val.Value).ToArray();
                int position = 0;
                if (Axis.LabelTemplate == null)
                {
                    for (int i = 0; i < labelsTextBlockRecycler.GeneratedElements.Count; i++)
                    {
                        TextBlock textBlock = labelsTextBlockRecycler.GeneratedElements[i];
                        // The value is converted to an along-axis offset, and PositionLabel adds
                        // the panel position and centres the label on that offset.
                        double actualPosition = Axis.GetPositionFromValue(pointValue[position]);
                        PositionLabel(textBlock, actualPosition);
                        position++;
                    }
                }
                else
                {
                    for (int i = 0; i < labelsContentControlRecycler.GeneratedElements.Count; i++)
                    {
                        ContentControl content = labelsContentControlRecycler.GeneratedElements[i];
                        double actualPosition = Axis.GetPositionFromValue(pointValue[position]);
                        PositionLabel(content, actualPosition);
                        position++;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the ticks.
        /// </summary>
        internal void UpdateTicks()
        {
            // The recyclers are created in the constructor, so this check only passes through when
            // they exist.
            if (majorTicksRecycler == null || minorTicksRecycler == null)
            {
                return;
            }

            if (this.Axis != null && this.Axis.VisibleLabels != null)
            {
                // Hiding ticks clears both recyclers, so no tick elements remain until ticks are
                // shown again.
                if (!this.Axis.ShowTicks)
                {
                    majorTicksRecycler.Clear();
                    minorTicksRecycler.Clear();
                    return;
                }

                // There is one major tick per visible label, at that label's value.
                int linescount = this.Axis.VisibleLabels.Count;
                this.UpdateTicks(linescount, majorTicksRecycler, "MajorTickStyle");
                // Minor ticks are built only when intervals are subdivided. Otherwise any minor
                // ticks left from an earlier update are removed.
                if (this.Axis.MinorTicksPerInterval > 0)
                {
                    this.UpdateTicks(this.Axis.MinorTickPoints.Count, minorTicksRecycler, "MinorTickStyle");
                }
                else
                {
                    minorTicksRecycler.Clear();
                }
            }
        }

        /// <summary>
        /// Updates the labels.
        /// </summary>
        internal void UpdateLabels()
        {
            // Without both label recyclers there is nothing to populate.
            if (labelsContentControlRecycler == null || labelsTextBlockRecycler == null)
            {
                return;
            }

            if (Axis != null && Axis.VisibleLabels != null)
            {
                // Hiding labels removes both kinds of label element, and MeasureLabels will then
                // find nothing to measure.
                if (!Axis.ShowLabels)
                {
                    labelsTextBlockRecycler.Clear();
                    labelsContentControlRecycler.Clear();
                    return;
                }

                // Only one kind of label element is kept. Switching between plain and templated
                // labels clears the kind no longer used, and generates one element of the other
                // kind per visible label.
                if (Axis.LabelTemplate == null)
                {
                    labelsContentControlRecycler.Clear();
                    labelsTextBlockRecycler.GenerateElements(Axis.VisibleLabels.Count);
                }
                else
                {
                    labelsTextBlockRecycler.Clear();
                    labelsContentControlRecycler.GenerateElements(Axis.VisibleLabels.Count);
                }

                for (int i = 0; i < this.Axis.VisibleLabels.Count; i++)
                {
                    // The label's numeric value is used only to find a matching range for the text
                    // colour.
                    double currentValue = this.Axis.VisibleLabels[i].Value;
                    if (Axis.LabelTemplate == null)
                    {
                        TextBlock text = labelsTextBlockRecycler.GeneratedElements[i];
                        text.Text = this.Axis.VisibleLabels[i].Text;
                        // The foreground is cleared first so that a recycled TextBlock does not
                        // keep a range colour from an earlier update when its value no longer
                        // falls in any range.
                        text.ClearValue(TextBlock.ForegroundProperty);
                        if (Axis.UseRangeColorForAxis)
                        {
                            LinearGaugeRange range = null;
                            // Ranges are checked in collection order, and the first one whose span
                            // contains the value wins. Both bounds are inclusive, so a value on a
                            // boundary shared by two ranges takes the earlier range.
                            if (Axis.Ranges.Count > 0)
                            {
                                foreach (LinearGaugeRange r in Axis.Ranges)
                                {
                                    // Each range is clamped to the axis limits before the test.
                                    // For example, with limits 0 to 100, a range from 80 to 120 is
                                    // tested as 80 to 100, so a label at 90 matches it.
                                    var start = Math.Clamp(r.StartValue, Axis.ActualMinimum, Axis.ActualMaximum);
                                    var end = Math.Clamp(r.EndValue, Axis.ActualMinimum, Axis.ActualMaximum);
                                    Utility.ValidateMinimumMaximumValue(ref start, ref end);
                                    if (currentValue <= end && currentValue >= start)
                                    {
                                        range = r;
                                        break;
                                    }
                                }
                            }

                            if (range != null)
                            {
                                // The foreground is bound to the range's Background, so the label
                                // colour follows later changes to that range's Background.
                                text.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, Utility.GetBinding(range, "Background"));
                            }
                        }
                    }
                    else
                    {
                        ContentControl content = labelsContentControlRecycler.GeneratedElements[i];
                        // The template gets the whole visible label object as its Content, not
                        // just its text, so the template can bind to any of its members.
                        content.ContentTemplate = Axis.LabelTemplate;
                        content.Content = this.Axis.VisibleLabels[i];
                    }
                }
            }
        }

        #endregion

        #region PrivateImplementation 

        /// <summary>
        /// Updates the ticks.
        /// </summary>
        /// <param name="linescount">The number of lines.</param>
        /// <param name="lineRecycler">The line recycler.</param>
        /// <param name="lineStylePath">The line style path.</param>
        private void UpdateTicks(int linescount, UIElementsRecycler<Line> lineRecycler, string lineStylePath)
        {
            // The recycler is sized to the requested count before styling. The foreach below then
            // visits exactly that many ticks.
            lineRecycler.GenerateElements(linescount);
            if (Axis != null)
            {
                int position = 0;
                // Major ticks use the visible label values. The "MinorTickStyle" path switches to
                // MinorTickPoints, so the string passed in both picks the data and names the Axis
                // property the style is bound to.
                double[] points = Axis.VisibleLabels.Select(val => val.Value).ToArray();

                if (lineStylePath == "MinorTickStyle")
                {
                    points = Axis.MinorTickPoints.Select(val => val).ToArray();
                }

                foreach (Line tick in lineRecycler)
                {
                    // Stroke and Style are cleared so that a recycled tick drops any earlier range
                    // colour or binding before the style binding is reapplied.
                    tick.ClearValue(Line.StrokeProperty);
                    tick.ClearValue(Line.StyleProperty);
                    // The tick's Style is bound to the Axis property named by lineStylePath, so
                    // style changes on the Axis reach every tick.
                    tick.SetBinding(Line.StyleProperty, Utility.GetBinding(Axis, lineStylePath));
                    if (position != 0)
                    {
                        // Every tick after the first gets its own DoubleCollection, copied item by
                        // item from the first tick's dash array, instead of sharing that
                        // collection object.
                        var dashArray = lineRecycler[0].StrokeDashArray;
                        DoubleCollection d = new DoubleCollection();
                        foreach (var item in dashArray)
                        {
                            d.Add(item);
                        }

                        tick.StrokeDashArray = d;
                    }

                    // Range colouring follows the same rule as the labels: the first range, in
                    // collection order, whose clamped, inclusive span contains the tick's value.
                    if (Axis.UseRangeColorForAxis)
                    {
                        LinearGaugeRange range = null;
                        if (Axis.Ranges.Count > 0)
                        {
                            foreach (LinearGaugeRange r in Axis.Ranges)
                            {
                                var start = Math.Clamp(r.StartValue, Axis.ActualMinimum, Axis.ActualMaximum);
                                var end = Math.Clamp(r.EndValue, Axis.ActualMinimum, Axis.ActualMaximum);
                                Utility.ValidateMinimumMaximumValue(ref start, ref end);
                                if (points[position] <= end && points[position] >= start)
                                {
                                    range = r;
                                    break;
                                }
                            }
                        }

                        if (range != null)
                        {
                            // The Stroke binding overrides the stroke from the bound style. Ticks
                            // outside every range keep the style's stroke, because Stroke was
                            // cleared above.
                            tick.SetBinding(Line.StrokeProperty, Utility.GetBinding(range, "Background"));
                        }
                    }

                    position++;
                }
            }
        }

        /// <summary>
        /// Arranges the major ticks.
        /// </summary>
        private void ArrangeMajorTicks()
        {
            if (Axis != null && Axis.Gauge != null)
            {
                // The panel position is recalculated from the current AxisLinePosition, so
                // ArrangeAxisLine must run before this.
                CalculateMajorTicksPanelPosition();
                double[] pointValue = Axis.VisibleLabels.Select(val => val.Value).ToArray();
                int position = 0;
                double ticksoffset;
                double axisPosition;
                foreach (Line majotTick in majorTicksRecycler)
                {
                    // The end ticks are moved inward by half their stroke thickness so that their
                    // centred strokes stay within the axis length. For example, with
                    // StrokeThickness 2, the first tick shifts by +1, the last by -1, and middle
                    // ticks by 0. A lone tick counts as first and gets +1.
                    if (position == 0)
                    {
                        ticksoffset = majotTick.StrokeThickness / 2;
                    }
                    else if (position == majorTicksRecycler.Count - 1)
                    {
                        ticksoffset = -majotTick.StrokeThickness / 2;
                    }
                    else
                    {
                        ticksoffset = 0;
                    }

                    // For horizontal inversed gauges and vertical non-inversed gauges, the sign of
                    // the shift is flipped. In the example above, the first tick then moves by -1
                    // and the last by +1.
                    if ((Axis.Gauge.Orientation == Orientation.Horizontal && Axis.Gauge.IsInversed) || (Axis.Gauge.Orientation == Orientation.Vertical && !Axis.Gauge.IsInversed))
                    {
                        ticksoffset *= -1;
                    }

                    // The tick's along-axis offset is the value's position on the axis plus the
                    // end correction.
                    axisPosition = Axis.GetPositionFromValue(pointValue[position]) + ticksoffset;
                    if (Axis.Gauge.Orientation == Orientation.Horizontal)
                    {
                        // A horizontal tick is a vertical segment at the computed X. It runs from
                        // the panel's cross-axis Y for MajorTickLength. For vertical gauges, the
                        // same values are written with X and Y swapped.
                        majotTick.X1 = majotTick.X2 = majorTicksPanelPosition.X + axisPosition;
                        majotTick.Y1 = majorTicksPanelPosition.Y;
                        majotTick.Y2 = majorTicksPanelPosition.Y + Axis.MajorTickLength;
                    }
                    else
                    {
                        majotTick.Y1 = majotTick.Y2 = majorTicksPanelPosition.X + axisPosition;
                        majotTick.X1 = majorTicksPanelPosition.Y;
                        majotTick.X2 = majorTicksPanelPosition.Y + Axis.MajorTickLength;
                    }

                    position++;
                }
            }
        }

        /// <summary>
        /// Arranges the minor ticks.
        /// </summary>
        private void ArrangeMinorTicks()
        {
            if (Axis != null && Axis.Gauge != null)
            {
                // The minor panel position depends on the current AxisLinePosition, just as the
                // major one does.
                CalculateMinorTicksPanelPosition();
                double[] pointValue = Axis.MinorTickPoints.Select(val => val).ToArray();
                int position = 0;
                double axisPosition;
                foreach (Line minorTick in minorTicksRecycler)
                {
                    // Minor ticks get no end correction. Each one sits exactly at its value's
                    // position and spans MinorTickLength from the minor panel's cross-axis offset.
                    axisPosition = Axis.GetPositionFromValue(pointValue[position]);
                    if (Axis.Gauge.Orientation == Orientation.Horizontal)
                    {
                        minorTick.X1 = minorTick.X2 = minorTicksPanelPosition.X + axisPosition;
                        minorTick.Y1 = minorTicksPanelPosition.Y;
                        minorTick.Y2 = minorTicksPanelPosition.Y + Axis.MinorTickLength;
                    }
                    else
                    {
                        minorTick.Y1 = minorTick.Y2 = minorTicksPanelPosition.X + axisPosition;
                        minorTick.X1 = minorTicksPanelPosition.Y;
                        minorTick.X2 = minorTicksPanelPosition.Y + Axis.MinorTickLength;
                    }

                    position++;
                }
            }
        }

        /// <summary>
        /// Sets the position of a specified axis label.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="position">The position.</param>
        private void PositionLabel(FrameworkElement label, double position)
        {
            // Positions are written as Canvas.Left and Canvas.Top on the label, and use its
            // DesiredSize from the last measure.
            if (Axis != null && Axis.Gauge != null)
            {
                if (Axis.Gauge.Orientation == Orientation.Horizontal)
                {
                    // Horizontal labels are centred on their value. For example, with panel X 10,
                    // position 50 and width 20, Left is 50 and the label spans 50 to 70, centred
                    // on 60.
                    SetLeft(label, labelsPanelPosition.X + position - (label.DesiredSize.Width / 2));
                    SetTop(label, labelsPanelPosition.Y);
                }
                else
                {
                    // Vertical labels are centred on their value along Top, using the label's
                    // height.
                    SetTop(label, labelsPanelPosition.X + position - (label.DesiredSize.Height / 2));

                    // Outside labels on a non-mirrored gauge, and inside labels on a mirrored one,
                    // are right-aligned within a column as wide as the widest label. The other
                    // cases are left-aligned at the panel's offset.
                    if ((Axis.LabelPosition == GaugeLabelsPosition.Outside && !Axis.Gauge.IsMirrored) || (Axis.LabelPosition == GaugeLabelsPosition.Inside && Axis.Gauge.IsMirrored))
                    {
                        // For example, with panel offset 0, maximum label width 40 and this label
                        // 25 wide, Left is 15, so its right edge lines up at 40.
                        SetLeft(label, labelsPanelPosition.Y + Axis.LabelMaximumSize.Width - label.DesiredSize.Width);
                    }
                    else
                    {
                        SetLeft(label, labelsPanelPosition.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the axis line position.
        /// </summary>
        private void CalculateAxisLinePosition()
        {
            // The Axis supplies lengths, offsets and thicknesses, and the tick and label
            // placements chosen for the current layout.
            if (Axis != null)
            {
                double actualMaxTickLength = Axis.GetActualMaxTickLength();
                double actualTickOffset = Axis.GetActualTickOffset();
                double labelMaxHeight = Axis.GetLabelMaxLength();
                double firstLabelHeight = Axis.GetFirstLabelLength();
                double actualLabelOffset = Axis.GetActualLabelOffset();
                double actualAxislineThickness = Axis.GetActualAxisLineThickness();
                GaugeLabelsPosition actualPosition = Axis.GetActualLabelPosition();

                double rangeHeight = 0;
                double rangeWidth = 0;

                Axis.GetRangeHeights(ref rangeHeight, ref rangeWidth);
                double barPointerHeight = 0;
                double barPointerWidth = 0;
                Axis.GetBarPointersHeight(ref barPointerHeight, ref barPointerWidth);
                double markerPointerHeight = 0;
                double markerPointerWidth = 0;
                Axis.GetMarkerPointersHeight(ref markerPointerHeight, ref markerPointerWidth);
                // This is the cross-axis space taken by the tallest range, bar pointer or marker
                // pointer. The axis line is never placed closer to the edge than this.
                double maxHeight = Math.Max(Math.Max(rangeHeight, barPointerHeight), markerPointerHeight);
                // X is half the first label's length. A label is centred on its value, so this
                // keeps the first label from starting before the panel edge. For example, a first
                // label 30 long gives X 15.
                double heightOffset = firstLabelHeight / 2;
                double actualHeightOffset = 0;
                // Y is the space needed before the axis line for whatever is drawn on the near
                // side of it, raised to maxHeight if that is larger. The inner switches handle
                // only the Inside and Outside label positions.
                switch (this.Axis.GetActualElementPosition(this.Axis.TickPosition))
                {
                    case GaugeElementPosition.Inside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // With ticks and labels both inside, nothing needs room before the
                                // line, so Y is maxHeight, or 0 when maxHeight is not positive.
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // Inside ticks with outside labels leave room for the tallest
                                // label plus its offset. For example, 14 + 4 gives 18, unless
                                // maxHeight is larger.
                                actualHeightOffset = labelMaxHeight + actualLabelOffset;
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Outside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Outside ticks with inside labels leave room for the longest tick
                                // plus the tick offset.
                                actualHeightOffset = actualMaxTickLength + actualTickOffset;
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // Ticks and labels both outside stack all four lengths. For
                                // example, tick 8, label 14, tick offset 2 and label offset 4 give
                                // 28; a maxHeight of 30 would raise Y to 30.
                                actualHeightOffset = actualMaxTickLength + labelMaxHeight + actualTickOffset + actualLabelOffset;
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Cross:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Crossing ticks straddle the line, so only the part of the tick
                                // longer than the line needs room: half the difference. For
                                // example, tick 10 and thickness 4 give 3; a tick no longer than
                                // the line needs 0.
                                actualHeightOffset = actualAxislineThickness < actualMaxTickLength ? (actualMaxTickLength - actualAxislineThickness) / 2 : 0;
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // The outside-label case adds the label offset and the tallest
                                // label to the crossing-tick overhang. For example, 3 + 4 + 14
                                // gives 21.
                                actualHeightOffset = (actualAxislineThickness < actualMaxTickLength ? (actualMaxTickLength - actualAxislineThickness) / 2 : 0) + actualLabelOffset + labelMaxHeight;
                                Axis.AxisLinePosition = new Point(heightOffset, actualHeightOffset < maxHeight ? maxHeight : actualHeightOffset);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Calculates the major ticks panel position.
        /// </summary>
        private void CalculateMajorTicksPanelPosition()
        {
            // This gives the major ticks panel position. X follows the axis line start, and Y is
            // where the ticks' cross-axis span begins.
            if (Axis != null)
            {
                double actualTickOffset = Axis.GetActualTickOffset();
                double actualAxislineThickness = Axis.GetActualAxisLineThickness();
                GaugeLabelsPosition actualPosition = Axis.GetActualLabelPosition();

                double rangeHeight = 0;
                double rangeWidth = 0;

                Axis.GetRangeHeights(ref rangeHeight, ref rangeWidth);
                double barPointerHeight = 0;
                double barPointerWidth = 0;
                Axis.GetBarPointersHeight(ref barPointerHeight, ref barPointerWidth);
                double markerPointerHeight = 0;
                double markerPointerWidth = 0;
                Axis.GetMarkerPointersHeight(ref markerPointerHeight, ref markerPointerWidth);
                // This uses the same pointer and range extent as CalculateAxisLinePosition, so the
                // Inside/Inside case can rebuild the line's Y.
                double maxHeight = Math.Max(Math.Max(rangeHeight, barPointerHeight), markerPointerHeight);
                double majorTicksPositionX = Axis.AxisLinePosition.X;
                double majorTicksPositionY;
                switch (Axis.GetActualElementPosition(Axis.TickPosition))
                {
                    case GaugeElementPosition.Inside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Here Y is built from maxHeight, not AxisLinePosition.Y. When the
                                // axis line sits at maxHeight, this equals the line's Y plus its
                                // thickness plus the tick offset.
                                majorTicksPositionY = actualAxislineThickness + actualTickOffset + maxHeight;
                                majorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // Inside ticks begin just past the far edge of the axis line
                                // stroke, plus the tick offset.
                                majorTicksPositionY = Axis.AxisLinePosition.Y + actualAxislineThickness + actualTickOffset;
                                majorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Outside:
                        // Outside ticks end one tick offset before the line. For example, line Y
                        // 28, offset 2 and length 8 give 18, and the ticks span 18 to 26.
                        majorTicksPositionY = Axis.AxisLinePosition.Y - (actualTickOffset + Axis.MajorTickLength);
                        majorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                        break;
                    case GaugeElementPosition.Cross:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Crossing ticks are centred on the centre of the line stroke. For
                                // example, line Y 3, thickness 4 and length 10 give 0, so the
                                // ticks span 0 to 10 around the centre at 5. Both label positions
                                // use the same formula.
                                majorTicksPositionY = Axis.AxisLinePosition.Y + (actualAxislineThickness / 2) - (Axis.MajorTickLength / 2);
                                majorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                majorTicksPositionY = Axis.AxisLinePosition.Y + (actualAxislineThickness / 2) - (Axis.MajorTickLength / 2);
                                majorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Calculates the minor ticks panel position.
        /// </summary>
        private void CalculateMinorTicksPanelPosition()
        {
            // This mirrors the major tick calculation but uses MinorTickLength. Minor ticks
            // therefore start at the same edge as the major ticks, except when ticks are outside
            // or crossing.
            if (Axis != null)
            {
                double actualTickOffset = Axis.GetActualTickOffset();
                double actualAxislineThickness = Axis.GetActualAxisLineThickness();
                GaugeLabelsPosition actualPosition = Axis.GetActualLabelPosition();

                double rangeHeight = 0;
                double rangeWidth = 0;

                Axis.GetRangeHeights(ref rangeHeight, ref rangeWidth);
                double barPointerHeight = 0;
                double barPointerWidth = 0;
                Axis.GetBarPointersHeight(ref barPointerHeight, ref barPointerWidth);
                double markerPointerHeight = 0;
                double markerPointerWidth = 0;
                Axis.GetMarkerPointersHeight(ref markerPointerHeight, ref markerPointerWidth);
                double maxHeight = Math.Max(Math.Max(rangeHeight, barPointerHeight), markerPointerHeight);
                double majorTicksPositionX = Axis.AxisLinePosition.X;
                double majorTicksPositionY;
                switch (Axis.GetActualElementPosition(Axis.TickPosition))
                {
                    case GaugeElementPosition.Inside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Inside ticks with inside labels start at the same offset as the
                                // major ticks, so both tick kinds hang from the same edge.
                                majorTicksPositionY = actualAxislineThickness + actualTickOffset + maxHeight;
                                minorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                majorTicksPositionY = Axis.AxisLinePosition.Y + actualAxislineThickness + actualTickOffset;
                                minorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Outside:
                        // Outside minor ticks end at the same distance from the line as the major
                        // ticks, so the shorter minor ticks share the major ticks' inner end.
                        majorTicksPositionY = Axis.AxisLinePosition.Y - (actualTickOffset + Axis.MinorTickLength);
                        minorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                        break;
                    case GaugeElementPosition.Cross:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Crossing minor ticks are centred on the line stroke, just like
                                // the major ticks, whatever the label position.
                                majorTicksPositionY = Axis.AxisLinePosition.Y + (actualAxislineThickness / 2) - (Axis.MinorTickLength / 2);
                                minorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                majorTicksPositionY = Axis.AxisLinePosition.Y + (actualAxislineThickness / 2) - (Axis.MinorTickLength / 2);
                                minorTicksPanelPosition = new Point(majorTicksPositionX, majorTicksPositionY);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Calculates the labels panel positions.
        /// </summary>
        private void CalculateLabelsPanelPositions()
        {
            // This gives the label panel position. X follows the axis line start, and Y is the
            // cross-axis start of the label band.
            if (Axis != null)
            {
                double actualTickOffset = Axis.GetActualTickOffset();
                double actualMaxTickLength = Axis.GetActualMaxTickLength();

                double actualLabelOffset = Axis.GetActualLabelOffset();
                double actualAxislineThickness = Axis.GetActualAxisLineThickness();
                double labelMaxHeight = Axis.GetLabelMaxLength();

                GaugeLabelsPosition actualPosition = Axis.GetActualLabelPosition();

                double rangeHeight = 0;
                double rangeWidth = 0;

                Axis.GetRangeHeights(ref rangeHeight, ref rangeWidth);
                double barPointerHeight = 0;
                double barPointerWidth = 0;
                Axis.GetBarPointersHeight(ref barPointerHeight, ref barPointerWidth);
                double markerPointerHeight = 0;
                double markerPointerWidth = 0;
                Axis.GetMarkerPointersHeight(ref markerPointerHeight, ref markerPointerWidth);
                double maxHeight = Math.Max(Math.Max(rangeHeight, barPointerHeight), markerPointerHeight);
                double labelsPositionX = Axis.AxisLinePosition.X;
                double labelsPositionY;
                switch (Axis.GetActualElementPosition(Axis.TickPosition))
                {
                    case GaugeElementPosition.Inside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // Labels below inside ticks start after the longest tick and the
                                // label offset, measured from the major ticks panel. That panel
                                // position must already have been set by ArrangeMajorTicks.
                                labelsPositionY = majorTicksPanelPosition.Y + actualMaxTickLength + actualLabelOffset;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // Outside labels finish one label offset before the axis line when
                                // the line sits at maxHeight. For example, maxHeight 30, label 14
                                // and offset 4 give 12, so the labels end at 26. A negative result
                                // is raised to 0, which is where the line placement already left
                                // room for them.
                                labelsPositionY = maxHeight - labelMaxHeight - actualLabelOffset;
                                labelsPositionY = labelsPositionY < 0 ? 0 : labelsPositionY;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Outside:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // With outside ticks and inside labels, the labels start just past
                                // the far edge of the line stroke, plus the label offset.
                                labelsPositionY = Axis.AxisLinePosition.Y + actualAxislineThickness + actualLabelOffset;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // With ticks and labels both outside, the labels sit before the
                                // ticks. Tick length and tick offset are also subtracted, and the
                                // result is clamped at 0 for the same reason as above.
                                labelsPositionY = maxHeight - labelMaxHeight - actualLabelOffset - actualMaxTickLength - actualTickOffset;
                                labelsPositionY = labelsPositionY < 0 ? 0 : labelsPositionY;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                        }

                        break;
                    case GaugeElementPosition.Cross:
                        switch (actualPosition)
                        {
                            case GaugeLabelsPosition.Inside:
                                // With crossing ticks, inside labels clear whichever reaches
                                // further: the tick's far half beyond the line centre, or the
                                // whole line thickness. For example, thickness 4 and tick 10 add 2
                                // + 5 = 7 beyond the label offset.
                                labelsPositionY = Axis.AxisLinePosition.Y + actualLabelOffset;
                                labelsPositionY += this.Axis.GetActualMaxTickLength() > actualAxislineThickness ? (actualAxislineThickness / 2) + (this.Axis.GetActualMaxTickLength() / 2) : actualAxislineThickness;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                            case GaugeLabelsPosition.Outside:
                                // Outside labels with crossing ticks are placed before the line by
                                // the same amount, with room for the tallest label. The result is
                                // clamped at 0.
                                labelsPositionY = Axis.AxisLinePosition.Y - actualLabelOffset - labelMaxHeight;
                                labelsPositionY -= actualMaxTickLength > actualAxislineThickness ? (actualAxislineThickness / 2) + (actualMaxTickLength / 2) : actualAxislineThickness;
                                labelsPositionY = labelsPositionY < 0 ? 0 : labelsPositionY;
                                labelsPanelPosition = new Point(labelsPositionX, labelsPositionY);
                                break;
                        }

                        break;
                }
            }
        }

        #endregion
    }
}
