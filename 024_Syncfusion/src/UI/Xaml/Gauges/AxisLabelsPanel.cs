/*
 * Creates, measures and positions the text or templated labels of a radial gauge axis on a Canvas.
 * UpdateLabels picks one of two recyclers depending on whether the axis has a LabelTemplate, and
 * fills one element per visible label in label order. MeasureLabels then measures those children,
 * reports the largest size back to the axis and, when enabled, rotates each one to follow its
 * angle. ArrangeLabels places each child at its value's point around the axis center. All three
 * methods share the RadialAxis property and rely on child order matching VisibleLabels order.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Linq;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// AxisLabelsPanel - The AxisLabelsPanel.
    /// </summary>
    public class AxisLabelsPanel : Canvas
    {
        /// <summary>
        /// Supplies plain TextBlock labels when the axis has no LabelTemplate.
        /// </summary>
        private UIElementsRecycler<TextBlock> labelsTextBlockRecycler;
        /// <summary>
        /// Supplies ContentControl labels when a LabelTemplate is set; only one of the two
        /// recyclers holds elements at a time.
        /// </summary>
        private UIElementsRecycler<ContentControl> labelsContentControlRecycler;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxisLabelsPanel"/> class.
        /// </summary>
        public AxisLabelsPanel()
        {
            this.labelsTextBlockRecycler = new UIElementsRecycler<TextBlock>(this);
            this.labelsContentControlRecycler = new UIElementsRecycler<ContentControl>(this);
        }

        internal RadialAxis RadialAxis { get; set; }

        internal void MeasureLabels(Windows.Foundation.Size availableSize)
        {
            if (this.RadialAxis != null)
            {
                double maxWidth = 0, maxHeight = 0, startAngle, rotateAngle;

                // Angle between consecutive labels, as degrees per unit of range times the
                // interval; e.g. a 270° sweep over a range of 100 with interval 10 gives 27° per
                // label.
                rotateAngle = this.RadialAxis.ActualSweepAngle / Math.Abs(this.RadialAxis.GetActualRange()) * this.RadialAxis.ActualInterval;

                // An inversed axis starts at the end angle and steps backwards, so rotations
                // follow the reversed label order.
                if (this.RadialAxis.IsInversed)
                    startAngle = this.RadialAxis.ActualEndAngle;
                else
                    startAngle = this.RadialAxis.ActualStartAngle;

                foreach (FrameworkElement item in this.Children)
                {
                    // Maximums are running values, so after the loop LabelMaximumSize holds the
                    // largest size over all children.
                    item.Measure(availableSize);
                    maxHeight = Math.Max(maxHeight, item.DesiredSize.Height);
                    maxWidth = Math.Max(maxWidth, item.DesiredSize.Width);

                    // A panel that is wider than tall, or square, reports label height; a taller
                    // panel reports label width.
                    if (availableSize.Height <= availableSize.Width)
                        this.RadialAxis.LabelMaximumSize = maxHeight;
                    else
                        this.RadialAxis.LabelMaximumSize = maxWidth;

                    if (this.RadialAxis.CanRotateLabels)
                    {
                        // Only angles above 360 are wrapped; e.g. 405 becomes 45, while 360 is
                        // kept.
                        double endAngle = (startAngle > 360) ? (startAngle) % 360 : startAngle;
                        item.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
                        // Adding 90° turns the label so it runs along the tangent at its angle;
                        // e.g. 45° gives a 135° rotation about the label's center.
                        item.RenderTransform = new RotateTransform() { Angle = endAngle + 90 };


                        // Stepping once per child assumes children are in the same order as the
                        // visible labels.
                        if (this.RadialAxis.IsInversed)
                            startAngle -= rotateAngle;
                        else
                            startAngle += rotateAngle;

                    }
                    else
                        item.RenderTransform = null;
                }
            }
        }
        internal void ArrangeLabels()
        {
            if (this.RadialAxis != null)
            {
                int k = 0;

                // Label values are read once; index k walks them in step with the children.
                double[] points = this.RadialAxis.VisibleLabels.Select(val => val.Value).ToArray();

                for (int i = 0; i < this.Children.Count; i++)
                {
                    Windows.Foundation.Point p = this.RadialAxis.ValueToPoint(points[k]);
                    FrameworkElement element = this.Children[i] as FrameworkElement;
                    // A NaN label offset falls back to the axis radius.
                    double labelOffset = double.IsNaN(this.RadialAxis.ActualLabelOffset) ? this.RadialAxis.Radius : this.RadialAxis.ActualLabelOffset;
                    // Effective distance from the center; e.g. radius 100, radius factor 0.8 and
                    // panel difference 10 give 70.
                    double radiusFactor = (labelOffset * this.RadialAxis.ActualRadiusFactor - this.RadialAxis.LabelsPanelRadiusDifference);

                    if (element != null)
                    {
                        // Subtracting half the desired size centers the label on the computed
                        // point rather than putting its top-left corner there.
                        Windows.Foundation.Point location = new Windows.Foundation.Point(this.RadialAxis.Center.X + radiusFactor * p.X -
                            element.DesiredSize.Width / 2, this.RadialAxis.Center.Y + radiusFactor * p.Y
                            - element.DesiredSize.Height / 2);

                        // A negative distance would put the label on the opposite side, so it is
                        // centered on the axis center instead.
                        if (radiusFactor < 0)
                        {
                            location.X = this.RadialAxis.Center.X - element.DesiredSize.Width / 2;
                            location.Y = this.RadialAxis.Center.Y - element.DesiredSize.Height / 2;
                        }
                        Canvas.SetLeft(element, location.X);
                        Canvas.SetTop(element, location.Y);
                        // k advances only for FrameworkElement children, so the value index
                        // follows placed labels only.
                        k++;
                    }
                }
            }
        }
        internal void UpdateLabels()
        {
            if (this.labelsContentControlRecycler == null || this.labelsTextBlockRecycler == null)
            {
                return;
            }

            // Without computed visible labels there is nothing to generate.
            if (this.RadialAxis == null || this.RadialAxis.VisibleLabels == null)
            {
                return;
            }

            if (!this.RadialAxis.ShowLabels)
            {
                this.labelsTextBlockRecycler.Clear();
                this.labelsContentControlRecycler.Clear();
                return;
            }

            // Clearing the unused recycler first keeps only one kind of label element in the
            // panel.
            if (this.RadialAxis.LabelTemplate == null)
            {
                this.labelsContentControlRecycler.Clear();
                this.labelsTextBlockRecycler.GenerateElements(this.RadialAxis.VisibleLabels.Count);

            }
            else
            {
                this.labelsTextBlockRecycler.Clear();
                this.labelsContentControlRecycler.GenerateElements(this.RadialAxis.VisibleLabels.Count);
            }

            TextBlock labelText;
            ContentControl template;
            for (int i = 0; i < this.RadialAxis.VisibleLabels.Count; i++)
            {
                double value = this.RadialAxis.VisibleLabels[i].Value;
                Visibility visibility = Visibility.Visible;

                // The first or last label is hidden by exact equality with the actual minimum or
                // maximum, not removed, so indices still match VisibleLabels.
                if ((!this.RadialAxis.ShowFirstLabel && this.RadialAxis.ActualMinimum == value) ||
                    (!this.RadialAxis.ShowLastLabel && this.RadialAxis.ActualMaximum == value))
                {
                    visibility = Visibility.Collapsed;
                }

                if (this.RadialAxis.LabelTemplate == null)
                {
                    labelText = this.labelsTextBlockRecycler.GeneratedElements[i];
                    labelText.Visibility = visibility;
                    labelText.Text = this.RadialAxis.VisibleLabels[i].Text;
                    // Foreground is reset each pass so a range color bound earlier does not stay
                    // once the label falls outside every range.
                    labelText.ClearValue(TextBlock.ForegroundProperty);

                    if (this.RadialAxis.UseRangeColorForAxis)
                    {
                        GaugeRange range = null;
                        if (this.RadialAxis.Ranges.Count > 0)
                        {
                            // The first range whose inclusive start-to-end span contains the value
                            // wins, so overlapping ranges resolve by collection order.
                            foreach (GaugeRange r in this.RadialAxis.Ranges)
                            {
                                if (value <= r.ActualEndValue &&
                                    value >= r.ActualStartValue)
                                {
                                    range = r;
                                    break;
                                }
                            }
                        }

                        if (range != null)
                            labelText.SetBinding(TextBlock.ForegroundProperty, Utility.GetBinding(range, "Background"));
                    }
                }
                else
                {
                    template = this.labelsContentControlRecycler.GeneratedElements[i];
                    template.Visibility = visibility;
                    template.ContentTemplate = this.RadialAxis.LabelTemplate;
                    // The whole label object becomes the content, so the template can bind to its
                    // members such as Text and Value.
                    template.Content = this.RadialAxis.VisibleLabels[i];
                }
            }
        }
    }
}
