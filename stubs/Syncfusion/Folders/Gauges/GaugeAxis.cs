// Stand-in for the Syncfusion.Gauge.WinUI GaugeAxis, the base of folder 024's RadialAxis: the axis settings (range, interval,
// ticks, labels, axis line) as dependency properties that re-measure the axis when changed, the actual range, and the
// ranges, pointers and annotations it carries (each told its axis when added).
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Syncfusion.UI.Xaml.Gauges
{
    public abstract class GaugeAxis : Control
    {
        public static readonly DependencyProperty MinimumProperty = Register(nameof(Minimum), typeof(double), 0d);
        public static readonly DependencyProperty MaximumProperty = Register(nameof(Maximum), typeof(double), 100d);
        public static readonly DependencyProperty IntervalProperty = Register(nameof(Interval), typeof(double), double.NaN);
        public static readonly DependencyProperty IsInversedProperty = Register(nameof(IsInversed), typeof(bool), false);
        public static readonly DependencyProperty MinorTicksPerIntervalProperty = Register(nameof(MinorTicksPerInterval), typeof(int), 1);
        public static readonly DependencyProperty MaximumLabelsCountProperty = Register(nameof(MaximumLabelsCount), typeof(int), 3);
        public static readonly DependencyProperty LabelFormatProperty = Register(nameof(LabelFormat), typeof(string), string.Empty);
        public static readonly DependencyProperty LabelTemplateProperty = Register(nameof(LabelTemplate), typeof(DataTemplate), null);
        public static readonly DependencyProperty LabelPositionProperty = Register(nameof(LabelPosition), typeof(GaugeLabelsPosition), GaugeLabelsPosition.Inside);
        public static readonly DependencyProperty TickPositionProperty = Register(nameof(TickPosition), typeof(GaugeElementPosition), GaugeElementPosition.Inside);
        public static readonly DependencyProperty ShowLabelsProperty = Register(nameof(ShowLabels), typeof(bool), true);
        public static readonly DependencyProperty ShowTicksProperty = Register(nameof(ShowTicks), typeof(bool), true);
        public static readonly DependencyProperty ShowAxisLineProperty = Register(nameof(ShowAxisLine), typeof(bool), true);
        public static readonly DependencyProperty MajorTickLengthProperty = Register(nameof(MajorTickLength), typeof(double), 8d);
        public static readonly DependencyProperty MinorTickLengthProperty = Register(nameof(MinorTickLength), typeof(double), 4d);
        public static readonly DependencyProperty TickLengthUnitProperty = Register(nameof(TickLengthUnit), typeof(SizeUnit), SizeUnit.Pixel);
        public static readonly DependencyProperty AxisLineWidthProperty = Register(nameof(AxisLineWidth), typeof(double), 8d);
        public static readonly DependencyProperty AxisLineWidthUnitProperty = Register(nameof(AxisLineWidthUnit), typeof(SizeUnit), SizeUnit.Pixel);
        public static readonly DependencyProperty AxisLineFillProperty = Register(nameof(AxisLineFill), typeof(Brush), null);
        public static readonly DependencyProperty UseRangeColorForAxisProperty = Register(nameof(UseRangeColorForAxis), typeof(bool), false);
        public static readonly DependencyProperty GradientStopsProperty = Register(nameof(GradientStops), typeof(ObservableCollection<GaugeGradientStop>), null);

        protected GaugeAxis()
        {
            this.Ranges = new ObservableCollection<GaugeRange>();
            this.Pointers = new ObservableCollection<GaugePointer>();
            this.Annotations = new ObservableCollection<GaugeAnnotation>();
            this.Ranges.CollectionChanged += this.OnChildrenChanged;
            this.Pointers.CollectionChanged += this.OnChildrenChanged;
            this.Annotations.CollectionChanged += this.OnChildrenChanged;
        }

        public event EventHandler<AxisLabelData> LabelPrepared;

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }

        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }

        public double Interval { get => (double)GetValue(IntervalProperty); set => SetValue(IntervalProperty, value); }

        public bool IsInversed { get => (bool)GetValue(IsInversedProperty); set => SetValue(IsInversedProperty, value); }

        public int MinorTicksPerInterval { get => (int)GetValue(MinorTicksPerIntervalProperty); set => SetValue(MinorTicksPerIntervalProperty, value); }

        public int MaximumLabelsCount { get => (int)GetValue(MaximumLabelsCountProperty); set => SetValue(MaximumLabelsCountProperty, value); }

        public string LabelFormat { get => (string)GetValue(LabelFormatProperty); set => SetValue(LabelFormatProperty, value); }

        public DataTemplate LabelTemplate { get => (DataTemplate)GetValue(LabelTemplateProperty); set => SetValue(LabelTemplateProperty, value); }

        public GaugeLabelsPosition LabelPosition { get => (GaugeLabelsPosition)GetValue(LabelPositionProperty); set => SetValue(LabelPositionProperty, value); }

        public GaugeElementPosition TickPosition { get => (GaugeElementPosition)GetValue(TickPositionProperty); set => SetValue(TickPositionProperty, value); }

        public bool ShowLabels { get => (bool)GetValue(ShowLabelsProperty); set => SetValue(ShowLabelsProperty, value); }

        public bool ShowTicks { get => (bool)GetValue(ShowTicksProperty); set => SetValue(ShowTicksProperty, value); }

        public bool ShowAxisLine { get => (bool)GetValue(ShowAxisLineProperty); set => SetValue(ShowAxisLineProperty, value); }

        public double MajorTickLength { get => (double)GetValue(MajorTickLengthProperty); set => SetValue(MajorTickLengthProperty, value); }

        public double MinorTickLength { get => (double)GetValue(MinorTickLengthProperty); set => SetValue(MinorTickLengthProperty, value); }

        public SizeUnit TickLengthUnit { get => (SizeUnit)GetValue(TickLengthUnitProperty); set => SetValue(TickLengthUnitProperty, value); }

        public double AxisLineWidth { get => (double)GetValue(AxisLineWidthProperty); set => SetValue(AxisLineWidthProperty, value); }

        public SizeUnit AxisLineWidthUnit { get => (SizeUnit)GetValue(AxisLineWidthUnitProperty); set => SetValue(AxisLineWidthUnitProperty, value); }

        public Brush AxisLineFill { get => (Brush)GetValue(AxisLineFillProperty); set => SetValue(AxisLineFillProperty, value); }

        public bool UseRangeColorForAxis { get => (bool)GetValue(UseRangeColorForAxisProperty); set => SetValue(UseRangeColorForAxisProperty, value); }

        public ObservableCollection<GaugeGradientStop> GradientStops { get => (ObservableCollection<GaugeGradientStop>)GetValue(GradientStopsProperty); set => SetValue(GradientStopsProperty, value); }

        public ObservableCollection<GaugeRange> Ranges { get; }

        public ObservableCollection<GaugePointer> Pointers { get; }

        public ObservableCollection<GaugeAnnotation> Annotations { get; }

        /// <summary>
        /// The smaller of Minimum and Maximum.
        /// </summary>
        public double ActualMinimum => Math.Min(this.Minimum, this.Maximum);

        /// <summary>
        /// The larger of Minimum and Maximum.
        /// </summary>
        public double ActualMaximum => Math.Max(this.Minimum, this.Maximum);

        internal double ActualInterval { get; set; }

        internal double ActualMajorTickLength { get; set; }

        internal double ActualMinorTickLength { get; set; }

        internal double ActualAxisLineWidth { get; set; }

        internal SfRadialGauge RadialGauge { get; set; }

        internal void RaiseLabelPrepared(AxisLabelData label)
        {
            this.LabelPrepared?.Invoke(this, label);
        }

        /// <summary>
        /// Lets go of the gauge and of the ranges, pointers and annotations.
        /// </summary>
        internal void DisposeObject()
        {
            this.Ranges.CollectionChanged -= this.OnChildrenChanged;
            this.Pointers.CollectionChanged -= this.OnChildrenChanged;
            this.Annotations.CollectionChanged -= this.OnChildrenChanged;
            foreach (var range in this.Ranges)
            {
                range.DisposeObjects();
            }

            foreach (var pointer in this.Pointers)
            {
                pointer.RadialAxis = null;
            }

            foreach (var annotation in this.Annotations)
            {
                annotation.RadialAxis = null;
            }

            this.Ranges.Clear();
            this.Pointers.Clear();
            this.Annotations.Clear();
            this.RadialGauge = null;
        }

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(GaugeAxis), new PropertyMetadata(defaultValue, OnAxisPropertyChanged));
        }

        /// <summary>
        /// InvalidateMeasure only schedules a layout pass here. This stub has no measure, arrange
        /// or template of its own, so a changed setting draws nothing, whereas Syncfusion's axis
        /// redraws its line, ticks and labels.
        /// </summary>
        private static void OnAxisPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GaugeAxis)d).InvalidateMeasure();
        }

        private void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var axis = this as RadialAxis;
            foreach (var item in e.OldItems ?? Array.Empty<object>())
            {
                SetAxis(item, null);
            }

            foreach (var item in e.NewItems ?? Array.Empty<object>())
            {
                SetAxis(item, axis);
            }

            this.InvalidateMeasure();
        }

        private static void SetAxis(object item, RadialAxis axis)
        {
            switch (item)
            {
                case GaugeRange range:
                    range.RadialAxis = axis;
                    break;
                case GaugePointer pointer:
                    pointer.RadialAxis = axis;
                    break;
                case GaugeAnnotation annotation:
                    annotation.RadialAxis = axis;
                    break;
            }
        }
    }
}
