/*
 * Draws one colored band of a linear gauge axis as a closed polygon in the template's Path, then
 * lays the optional Child over it. CreateRangePath maps the clamped StartValue and EndValue to
 * pixel offsets through the Axis and raises the polygon's edge by the start, optional mid and end
 * widths. The polygon's side of the axis line depends on the resolved position. For vertical
 * gauges it swaps X and Y, then fills the path and sizes the child presenter to the polygon's
 * bounds. Nothing is drawn until both Axis is assigned and OnApplyTemplate has run. Start and end
 * changes rebuild at once, while width and position changes only invalidate the axis measure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Automation.Peers;
using Windows.Foundation;
using Path = Microsoft.UI.Xaml.Shapes.Path;

namespace Syncfusion.UI.Xaml.Gauges;

/// <summary>
/// A range is a colored bar that indicates the different measurement segments in the axis of a <see cref="SfLinearGauge"/>.
/// </summary>
public class LinearGaugeRange : Control
{
    #region Properties
    /// <summary>
    /// Identifies the <see cref="StartValue"/> dependency property. 
    /// </summary>    
    public static readonly DependencyProperty StartValueProperty =
        DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(LinearGaugeRange), new PropertyMetadata(0.0d, OnStartEndChanged));

    /// <summary>
    /// Identifies the <see cref="EndValue"/> dependency property.
    /// </summary>    
    public static readonly DependencyProperty EndValueProperty =
        DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(LinearGaugeRange), new PropertyMetadata(0.0d, OnStartEndChanged));

    /// <summary>
    /// Identifies the <see cref="StartWidth"/> dependency property. 
    /// </summary>    
    public static readonly DependencyProperty StartWidthProperty =
        DependencyProperty.Register(nameof(StartWidth), typeof(double), typeof(LinearGaugeRange), new PropertyMetadata(4d, OnRangePropertiesChanged));

    /// <summary>
    /// Identifies the <see cref="EndWidth"/> dependency property.
    /// </summary>    
    public static readonly DependencyProperty EndWidthProperty =
        DependencyProperty.Register(nameof(EndWidth), typeof(double), typeof(LinearGaugeRange), new PropertyMetadata(4d, OnRangePropertiesChanged));

    /// <summary>
    /// Identifies the <see cref="MidWidth"/> dependency property.
    /// </summary>    
    public static readonly DependencyProperty MidWidthProperty =
        DependencyProperty.Register(nameof(MidWidth), typeof(double), typeof(LinearGaugeRange), new PropertyMetadata(double.NaN, OnRangePropertiesChanged));

    /// <summary>
    /// Identifies the <see cref="RangePosition"/> dependency property. 
    /// </summary>    
    public static readonly DependencyProperty RangePositionProperty =
        DependencyProperty.Register(nameof(RangePosition), typeof(GaugeElementPosition), typeof(LinearGaugeRange), new PropertyMetadata(GaugeElementPosition.Outside, OnRangePropertiesChanged));


    /// <summary>
    /// Identifies the <see cref="GradientStops"/> dependency property.
    /// </summary>    
    public static readonly DependencyProperty GradientStopsProperty =
        DependencyProperty.Register(nameof(GradientStops), typeof(ObservableCollection<GaugeGradientStop>), typeof(LinearGaugeRange), new PropertyMetadata(default, OnGradientStopsChanged));

    /// <summary>
    /// Identifies the <see cref="Child"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ChildProperty =
        DependencyProperty.Register(nameof(Child), typeof(object), typeof(LinearGaugeRange), new PropertyMetadata(default));
    #endregion

    #region Private Fields
    /// <summary>
    /// Set only in OnApplyTemplate; while false, CreateRangePath and ApplyGradientColor return
    /// without doing anything.
    /// </summary>
    private bool isTemplateApplied;
    /// <summary>
    /// Template part "PART_RangePath"; stays null if the template lacks it or it is not a Path, and
    /// then no polygon is built and no fill is set.
    /// </summary>
    private Path? rangePath;
    /// <summary>
    /// Template part "PART_Child"; ArrangeChild sizes it and sets its Canvas offsets, which place
    /// it only when its parent is a Canvas.
    /// </summary>
    private ContentPresenter? contentPresenter;
    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="LinearGaugeRange"/> class.
    /// </summary>
    public LinearGaugeRange()
    {
        // Makes the framework look up the default style keyed to this type, which supplies the
        // template parts.
        DefaultStyleKey = typeof(LinearGaugeRange);
        // Goes through the setter so OnGradientStopsChanged subscribes to the new collection; its
        // ApplyGradientColor call returns early here because Axis is still null.
        this.GradientStops = new ObservableCollection<GaugeGradientStop>();
    }
    #endregion

    #region DependencyProperties

    /// <summary>
    /// Gets or sets the start value of the range.
    /// </summary>
    public double StartValue
    {
        get => (double)GetValue(StartValueProperty);
        set => SetValue(StartValueProperty, value);
    }

    /// <summary>
    /// Gets or sets the end value of the range.
    /// </summary>
    public double EndValue
    {
        get => (double)GetValue(EndValueProperty);
        set => SetValue(EndValueProperty, value);
    }

    /// <summary>
    /// Gets or sets the width of the start value of the range.
    /// </summary>
    public double StartWidth
    {
        get => (double)GetValue(StartWidthProperty);
        set => SetValue(StartWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the width of the end value of the range.
    /// </summary>
    public double EndWidth
    {
        get => (double)GetValue(EndWidthProperty);
        set => SetValue(EndWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the width of the mid value of the range.
    /// </summary>
    public double MidWidth
    {
        get => (double)GetValue(MidWidthProperty);
        set => SetValue(MidWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the position of the range. The possible values are.
    /// <list type="bullet">
    /// <item>
    /// <description>Outside.</description>
    /// </item>
    /// <item>
    /// <description>Cross.</description>
    /// </item>
    /// <item>
    /// <description>Inside.</description>
    /// </item>
    /// </list>
    /// </summary>
    public GaugeElementPosition RangePosition
    {
        get => (GaugeElementPosition)GetValue(RangePositionProperty);
        set => SetValue(RangePositionProperty, value);
    }

    /// <summary>
    /// Gets or sets the collection of the gradient stop to apply a gradient color to the range.
    /// </summary>
    public ObservableCollection<GaugeGradientStop> GradientStops
    {
        get => (ObservableCollection<GaugeGradientStop>)GetValue(GradientStopsProperty);
        set => SetValue(GradientStopsProperty, value);
    }

    /// <summary>
    /// Gets or sets the content of the child elements in an axis.
    /// </summary>
    public object? Child
    {
        get => GetValue(ChildProperty);
        set => SetValue(ChildProperty, value);
    }
    #endregion

    #region Internal Properties
    /// <summary>
    /// Assigned from outside this class; while null, the range draws nothing and the change
    /// callbacks skip all axis work.
    /// </summary>
    internal LinearAxis? Axis { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the template has been applied.
    /// </summary>
    internal bool IsTemplateApplied { get => this.isTemplateApplied; set => this.isTemplateApplied = value; }

    /// <summary>
    /// The largest of the raw widths, ignoring MidWidth while it is NaN. For example, StartWidth 4
    /// and EndWidth 10 give 10, and MidWidth 20 raises it to 20. The Cross layout uses it to center
    /// the widest part of the band on the axis line.
    /// </summary>
    internal double MaxRangeWidth
    {
        get
        {
            if (double.IsNaN(MidWidth))
            {
                return Math.Max(StartWidth, EndWidth);
            }
            else
            {
                return Math.Max(Math.Max(StartWidth, MidWidth), EndWidth);
            }
        }
    }
    #endregion

    #region internal Methods

    /// <summary>
    /// Creates the range path.
    /// </summary>
    internal void CreateRangePath()
    {
        // Every later step needs the axis, its gauge and the path part, so the method quits
        // quietly until all three exist.
        if (Axis == null || Axis.Gauge == null || rangePath == null)
        {
            return;
        }

        if (IsTemplateApplied == false)
        {
            return;
        }

        // Keeps the band inside the axis range; on a 0–100 axis, StartValue -20 becomes 0 and
        // EndValue 150 becomes 100.
        double startValue = Math.Clamp(StartValue, Axis.ActualMinimum, Axis.ActualMaximum);
        double endValue = Math.Clamp(EndValue, Axis.ActualMinimum, Axis.ActualMaximum);

        // Both values are passed by reference so the helper can adjust them before they are mapped
        // to positions.
        Utility.ValidateMinimumMaximumValue(ref startValue, ref endValue);

        // Negative widths become 0, so that edge collapses onto the base line instead of folding
        // back across it.
        var endWidth = EndWidth > 0 ? EndWidth : 0;
        var startWidth = StartWidth > 0 ? StartWidth : 0;
        // Stays 0 when MidWidth is NaN, but then no mid point is added, so the value is unused.
        var midWidth = 0.0;

        if (!double.IsNaN(MidWidth))
        {
            midWidth = MidWidth > 0 ? MidWidth : 0;
        }

        // Used to offset the Cross and Inside layouts from the axis line's top edge.
        var thickness = Axis.GetActualAxisLineThickness();

        var startPosition = Axis.GetPositionFromValue(startValue);
        var endPosition = Axis.GetPositionFromValue(endValue);

        // Pixel midpoint of the band, where the optional mid-width vertex goes; positions 40 and
        // 200 give 120.
        var midPosition = (startPosition + endPosition) / 2;

        var rangePoint = new List<Point>();
        // The axis resolves the requested position, and the switch uses that result rather than
        // RangePosition itself.
        var rangePosition = Axis.GetActualElementPosition(this.RangePosition);

        switch (rangePosition)
        {
            // Base edge on the axis line's Y, widths rising toward smaller Y. With
            // AxisLinePosition (10,50), positions 0 and 100 and both widths 4, the points are
            // (10,50), (110,50), (110,46) and (10,46).
            case GaugeElementPosition.Outside:
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y));
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y));
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y - endWidth));

                if (!double.IsNaN(MidWidth))
                {
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + midPosition, Axis.AxisLinePosition.Y - midWidth));
                }

                rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y - startWidth));
                break;
            case GaugeElementPosition.Cross:
                // Mirrored: the top edge is fixed at Y + thickness/2 − MaxRangeWidth/2, and each
                // width extends downward from it, so the widest point is centered on the axis
                // line.
                if (Axis.Gauge.IsMirrored)
                {
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + ((thickness / 2) - MaxRangeWidth / 2)));
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + ((thickness / 2) - MaxRangeWidth / 2)));
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + (thickness / 2) - MaxRangeWidth / 2 + endWidth));
                    if (!double.IsNaN(MidWidth))
                    {
                        rangePoint.Add(new Point(Axis.AxisLinePosition.X + midPosition, Axis.AxisLinePosition.Y + (thickness / 2) - MaxRangeWidth / 2 + midWidth));
                    }

                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + (thickness / 2) - MaxRangeWidth / 2 + startWidth));
                }
                else
                {
                    // Not mirrored: the bottom edge is fixed at Y + thickness/2 + MaxRangeWidth/2
                    // and widths rise from it. With thickness 6, start width 4 and end width 10,
                    // the bottom is at Y+8, the start top at Y+4 and the end top at Y−2.
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + (thickness / 2) + MaxRangeWidth / 2 - startWidth));

                    if (!double.IsNaN(MidWidth))
                    {
                        rangePoint.Add(new Point(Axis.AxisLinePosition.X + midPosition, Axis.AxisLinePosition.Y + (thickness / 2) + MaxRangeWidth / 2 - midWidth));
                    }

                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + (thickness / 2) + MaxRangeWidth / 2 - endWidth));
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + (thickness / 2) + MaxRangeWidth / 2));
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + (thickness / 2) + MaxRangeWidth / 2));
                }
                break;
            case GaugeElementPosition.Inside:
                // Inside starts just past the axis line, at Y + thickness, and widths grow toward
                // larger Y.
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + thickness));
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + thickness));
                rangePoint.Add(new Point(Axis.AxisLinePosition.X + endPosition, Axis.AxisLinePosition.Y + thickness + endWidth));

                if (!double.IsNaN(MidWidth))
                {
                    rangePoint.Add(new Point(Axis.AxisLinePosition.X + midPosition, Axis.AxisLinePosition.Y + thickness + midWidth));
                }

                rangePoint.Add(new Point(Axis.AxisLinePosition.X + startPosition, Axis.AxisLinePosition.Y + thickness + startWidth));
                break;

        }

        // A vertical gauge reuses the horizontal polygon with X and Y swapped, so offsets along
        // the axis become vertical.
        if (Axis.Gauge.Orientation == Orientation.Vertical)
        {
            for (var i = 0; i < rangePoint.Count; i++)
            {
                var point = new Point(rangePoint[i].Y, rangePoint[i].X);

                // Replaces the point at the same index; the count never changes, so the loop index
                // stays valid.
                rangePoint.RemoveAt(i);
                rangePoint.Insert(i, point);
            }
        }

        // The first point starts the figure, and IsClosed adds the edge from the last point back
        // to it.
        var pathFigure = new PathFigure
        {
            StartPoint = rangePoint[0],
            IsClosed = true,
        };

        // Adds one straight segment per remaining point, in the order the switch added them.
        for (var i = 1; i < rangePoint.Count; i++)
        {
            pathFigure.Segments.Add(new LineSegment()
            {
                Point = rangePoint[i]
            });
        }

        var pathGeometry = new PathGeometry();
        pathGeometry.Figures.Add(pathFigure);

        // Assigning new Data replaces the previous polygon entirely.
        rangePath.Data = pathGeometry;

        // The fill is reapplied after each rebuild, since the gradient depends on the current
        // start and end values.
        ApplyGradientColor();

        // update content
        var rangeBounds = pathGeometry.Bounds;

        //To arrange child element.
        ArrangeChild(rangeBounds);
    }

    /// <summary>
    /// Removes the handler before clearing, so emptying the collection does not trigger a repaint
    /// through GradientColor_CollectionChanged.
    /// </summary>
    internal void UnHookEvents()
    {
        if (GradientStops != null)
        {
            GradientStops.CollectionChanged -= GradientColor_CollectionChanged;
            GradientStops.Clear();
        }
    }

    #endregion

    #region Overridden Methods

    /// <summary>
    /// To get the control template part when the style is applied..
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // The "as" casts yield null for missing or mismatched parts, which the later null checks
        // then handle.
        rangePath = GetTemplateChild("PART_RangePath") as Path;
        contentPresenter = GetTemplateChild("PART_Child") as ContentPresenter;
        // Must be set before CreateRangePath, which returns early while the flag is false.
        this.IsTemplateApplied = true;
        CreateRangePath();
    }

    /// <summary>
    /// Creates the <see cref="AutomationPeer"/> for UI Automation.
    /// </summary>
    /// <returns>Returns the Automation peer.</returns>
    protected override AutomationPeer OnCreateAutomationPeer()
    {
        // Exposes this range to UI Automation through its own peer type.
        return new LinearGaugeRangeAutomationPeer(this);
    }
    #endregion

    #region Event handlers
    /// <summary>
    /// A new start or end changes the polygon, so it is rebuilt at once. When the axis takes its
    /// colors from ranges, its labels and ticks are refreshed too, because the span each range
    /// covers has moved.
    /// </summary>
    private static void OnStartEndChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is LinearGaugeRange range)
        {
            range.CreateRangePath();
            if (range.Axis != null && range.Axis.UseRangeColorForAxis)
            {
                range.Axis.UpdateLabelsAndTicks();
            }
        }
    }

    /// <summary>
    /// Widths and position affect how much room the axis needs, so this callback invalidates the
    /// axis measure instead of redrawing the range itself.
    /// </summary>
    private static void OnRangePropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is LinearGaugeRange gaugeRange && gaugeRange.Axis != null)
        {
            gaugeRange.Axis.InvalidateMeasure();
        }
    }

    /// <summary>
    /// Moves the CollectionChanged subscription from the old collection to the new one, so edits to
    /// a replaced collection no longer repaint this range. It then repaints once for the new stops.
    /// </summary>
    private static void OnGradientStopsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is LinearGaugeRange range)
        {
            if (e.OldValue != null)
            {
                (e.OldValue as ObservableCollection<GaugeGradientStop>)!.CollectionChanged -= range.GradientColor_CollectionChanged;
            }

            if (e.NewValue != null)
            {
                (e.NewValue as ObservableCollection<GaugeGradientStop>)!.CollectionChanged += range.GradientColor_CollectionChanged;
            }

            range.ApplyGradientColor();
        }
    }

    /// <summary>
    /// Any add, remove, replace or reset of stops repaints the fill.
    /// </summary>
    private void GradientColor_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        ApplyGradientColor();
    }
    #endregion

    #region Apply Gradient Color

    /// <summary>
    /// Clamps and validates the values exactly as CreateRangePath does, so the gradient spans the
    /// same segment that is drawn. When the axis returns no brush, the control's Background is used
    /// as the fill.
    /// </summary>
    private void ApplyGradientColor()
    {
        // rangePath is not required here; it is checked separately before the fill is assigned.
        if (Axis == null || !IsTemplateApplied)
        {
            return;
        }

        double startValue = Math.Clamp(StartValue, Axis.ActualMinimum, Axis.ActualMaximum);
        double endValue = Math.Clamp(EndValue, Axis.ActualMinimum, Axis.ActualMaximum);

        Utility.ValidateMinimumMaximumValue(ref startValue, ref endValue);

        var gradientBrush = Axis.GetLinearGradient(GradientStops, startValue, endValue);

        if (rangePath != null)
        {
            rangePath.Fill = gradientBrush ?? Background;
        }
    }
    #endregion

    #region Helper Methods

    /// <summary>
    /// To arrange the Child element.
    /// </summary>
    /// <param name="rangeBounds">Passes the range bounds.</param>
    private void ArrangeChild(Rect rangeBounds)
    {
        // Leaves the presenter untouched when there is no child, no bounds or no presenter part.
        if (Child != null && rangeBounds != Rect.Empty && contentPresenter != null)
        {
            // The presenter covers the polygon's bounding box; the Outside example above gives 100
            // wide by 4 tall at (10,46).
            contentPresenter.Height = rangeBounds.Height;
            contentPresenter.Width = rangeBounds.Width;

            Microsoft.UI.Xaml.Controls.Canvas.SetLeft(contentPresenter, rangeBounds.X);
            Microsoft.UI.Xaml.Controls.Canvas.SetTop(contentPresenter, rangeBounds.Y);
            // Forces the child content to measure and arrange again at the new size and position.
            contentPresenter.InvalidateMeasure();
            contentPresenter.InvalidateArrange();
        }
    }
    #endregion
}
