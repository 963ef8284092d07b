// Stand-in for the Syncfusion.Gauge.WinUI linear pointer bases that folder 024 derives from or lists and does not hold:
// LinearGaugePointer (base of both, as the generated XamlTypeInfo gives), LinearMarkerPointer (base of LinearShapePointer and
// LinearContentPointer) and BarPointer.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// A pointer at Value on its LinearAxis; the derived pointers draw it.
    /// </summary>
    public abstract class LinearGaugePointer : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(double), typeof(LinearGaugePointer), new PropertyMetadata(0d, OnValueChanged));

        public static readonly DependencyProperty EnableAnimationProperty =
            DependencyProperty.Register(nameof(EnableAnimation), typeof(bool), typeof(LinearGaugePointer), new PropertyMetadata(false));

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public bool EnableAnimation
        {
            get => (bool)GetValue(EnableAnimationProperty);
            set => SetValue(EnableAnimationProperty, value);
        }

        internal LinearAxis Axis { get; set; }

        internal bool IsTemplateApplied { get; set; }

        internal bool CanAnimate { get; set; }

        /// <summary>
        /// The value drawn while animating; NaN until an animation has given one.
        /// </summary>
        internal double AnimationValue { get; set; } = double.NaN;

        internal abstract void CreatePointer();

        internal abstract void UpdatePointer();

        internal void CreateStoryboardAnimation()
        {
            this.AnimationValue = double.NaN;
        }

        /// <summary>
        /// Moves the pointer from one value to the other; the stand-in does it in one step.
        /// </summary>
        internal void AnimatePointer(double from, double to)
        {
            this.AnimationValue = to;
            this.UpdatePointer();
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pointer = (LinearGaugePointer)d;
            if (pointer.EnableAnimation && pointer.Axis != null && pointer.IsTemplateApplied)
            {
                pointer.AnimatePointer((double)e.OldValue, (double)e.NewValue);
            }
            else
            {
                pointer.UpdatePointer();
            }
        }
    }

    /// <summary>
    /// A pointer drawn as a marker (shape or content) at its value, placed by its anchors and offset.
    /// </summary>
    public abstract class LinearMarkerPointer : LinearGaugePointer
    {
        public static readonly DependencyProperty OffsetPointProperty =
            DependencyProperty.Register(nameof(OffsetPoint), typeof(Point), typeof(LinearMarkerPointer), new PropertyMetadata(default(Point), OnLayoutPropertyChanged));

        public static readonly DependencyProperty HorizontalAnchorProperty =
            DependencyProperty.Register(nameof(HorizontalAnchor), typeof(GaugeAnchor), typeof(LinearMarkerPointer), new PropertyMetadata(GaugeAnchor.Center, OnLayoutPropertyChanged));

        public static readonly DependencyProperty VerticalAnchorProperty =
            DependencyProperty.Register(nameof(VerticalAnchor), typeof(GaugeAnchor), typeof(LinearMarkerPointer), new PropertyMetadata(GaugeAnchor.Center, OnLayoutPropertyChanged));

        public Point OffsetPoint
        {
            get => (Point)GetValue(OffsetPointProperty);
            set => SetValue(OffsetPointProperty, value);
        }

        public GaugeAnchor HorizontalAnchor
        {
            get => (GaugeAnchor)GetValue(HorizontalAnchorProperty);
            set => SetValue(HorizontalAnchorProperty, value);
        }

        public GaugeAnchor VerticalAnchor
        {
            get => (GaugeAnchor)GetValue(VerticalAnchorProperty);
            set => SetValue(VerticalAnchorProperty, value);
        }

        /// <summary>
        /// Moves a pointer centred on its value by its anchors and offset. Left runs along the axis and top across
        /// it (the caller swaps them for a vertical gauge), so along the axis the horizontal anchor and X offset
        /// apply to a horizontal gauge and the vertical ones to a vertical gauge, and across the axis the others.
        /// </summary>
        internal void GetPointerPosition(double pointSize, double pathHeight, ref double left, ref double top)
        {
            bool isHorizontal = this.Axis?.Gauge == null || this.Axis.Gauge.Orientation == Orientation.Horizontal;
            var alongAnchor = isHorizontal ? this.HorizontalAnchor : this.VerticalAnchor;
            var acrossAnchor = isHorizontal ? this.VerticalAnchor : this.HorizontalAnchor;
            left += GetAnchorShift(alongAnchor, pointSize) + (isHorizontal ? this.OffsetPoint.X : this.OffsetPoint.Y);
            top += GetAnchorShift(acrossAnchor, pathHeight) + (isHorizontal ? this.OffsetPoint.Y : this.OffsetPoint.X);
        }

        private static double GetAnchorShift(GaugeAnchor anchor, double halfSize)
        {
            return anchor switch
            {
                GaugeAnchor.Start => halfSize,
                GaugeAnchor.End => -halfSize,
                _ => 0,
            };
        }

        private static void OnLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LinearMarkerPointer)d).Axis?.InvalidateMeasure();
        }
    }

    /// <summary>
    /// A bar from the axis minimum to Value; the stand-in keeps its settings and draws nothing.
    /// </summary>
    public class BarPointer : LinearGaugePointer
    {
        public double PointerSize { get; set; } = 8;

        public double Offset { get; set; }

        internal override void CreatePointer()
        {
        }

        internal override void UpdatePointer()
        {
        }

        internal void UnHookEvents()
        {
        }
    }
}
