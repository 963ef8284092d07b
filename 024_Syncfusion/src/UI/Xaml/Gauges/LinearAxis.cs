using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Syncfusion.UI.Xaml.Automation.Peers;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Represents the LinearAxis which contains the <see cref="LinearGaugeRange"/>, <see cref="BarPointer"/> and <see cref="LinearMarkerPointer"/>.
    /// </summary>
    public class LinearAxis : Control
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinearAxis"/> class.
        /// </summary>
        public LinearAxis()
        {
            // Each instance gets its own collections here because the registered default is null.
            // Assigning them through the property setters also runs the changed callbacks, which
            // subscribe to CollectionChanged.
            this.DefaultStyleKey = typeof(LinearAxis);
            this.ActualInterval = this.Interval;
            this.ActualMaximum = this.Minimum;
            this.ActualMaximum = this.Maximum;
            // This list is refilled on every GenerateVisibleLabels call and read by the axis panel
            // when it places minor ticks.
            this.MinorTickPoints = new List<double>();
            this.Ranges = new ObservableCollection<LinearGaugeRange>();
            this.BarPointers = new ObservableCollection<BarPointer>();
            this.MarkerPointers = new ObservableCollection<LinearMarkerPointer>();
        }
        #region Dependency Properties

        #region Minimum      

        /// <summary>
        /// The DependencyProperty for <see cref="Minimum"/> property.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(
                nameof(Minimum),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata(0.0, OnMinMaxChanged));

        /// <summary>
        /// Gets or sets the minimum value of the axis.
        /// </summary>
        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        #endregion

        #region Maximum      

        /// <summary>
        /// The DependencyProperty for <see cref="Maximum"/> property.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(
                nameof(Maximum),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata(100.0, OnMinMaxChanged));

        /// <summary>
        /// Gets or sets the maximum value of the axis.
        /// </summary>
        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        #endregion

        #region Interval    

        /// <summary>
        /// The DependencyProperty for <see cref="Interval"/> property.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty =
            DependencyProperty.Register(
                nameof(Interval),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata(double.NaN, OnIntervalChanged));

        /// <summary>
        /// Gets or sets the actual interval of the axis.
        /// </summary>
        public double Interval
        {
            get => (double)GetValue(IntervalProperty);
            set => SetValue(IntervalProperty, value);
        }

        #endregion

        #region MinorTicksPerInterval    

        /// <summary>
        /// The DependencyProperty for <see cref="MinorTicksPerInterval"/> property.
        /// </summary>
        public static readonly DependencyProperty MinorTicksPerIntervalProperty =
            DependencyProperty.Register(
                nameof(MinorTicksPerInterval),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata((double)1, OnMinorTicksPerIntervalChanged));

        /// <summary>
        /// Gets or sets the interval between the minor ticks.
        /// </summary>
        public double MinorTicksPerInterval
        {
            get => (double)GetValue(MinorTicksPerIntervalProperty);
            set => SetValue(MinorTicksPerIntervalProperty, value);
        }

        #endregion

        #region AxisLineStrokeThickness     

        /// <summary>
        /// The DependencyProperty for <see cref="AxisLineStrokeThickness"/> property.
        /// </summary>
        public static readonly DependencyProperty AxisLineStrokeThicknessProperty =
            DependencyProperty.Register(
                nameof(AxisLineStrokeThickness),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata(6.0, OnAxisLineThicknessChanged));

        /// <summary>
        /// Gets or sets the stroke thickness of the axis.
        /// </summary>
        public double AxisLineStrokeThickness
        {
            get => (double)GetValue(AxisLineStrokeThicknessProperty);
            set => SetValue(AxisLineStrokeThicknessProperty, value);
        }

        #endregion

        #region AxisLineStroke     

        /// <summary>
        /// The DependencyProperty for <see cref="AxisLineStroke"/> property.
        /// </summary>
        public static readonly DependencyProperty AxisLineStrokeProperty =
            DependencyProperty.Register(
                nameof(AxisLineStroke),
                typeof(Brush),
                typeof(LinearAxis),
                new PropertyMetadata(default(Brush)));

        /// <summary>
        /// Gets or sets the Brush that specifies the fill color of the axis.
        /// </summary>
        public Brush AxisLineStroke
        {
            get => (Brush)GetValue(AxisLineStrokeProperty);
            set => SetValue(AxisLineStrokeProperty, value);
        }

        #endregion

        #region MaximumLabelsCount

        /// <summary>
        /// The DependencyProperty for <see cref="MaximumLabelsCount"/> property.
        /// </summary>
        public static readonly DependencyProperty MaximumLabelsCountProperty =
            DependencyProperty.Register(
                nameof(MaximumLabelsCount),
                typeof(int),
                typeof(LinearAxis),
                new PropertyMetadata(3, OnMaximumLabelsCountChanged));

        /// <summary>
        /// Gets or sets the maximum number of axis labels which should be visible at a time if the interval is empty.
        /// </summary>
        public int MaximumLabelsCount
        {
            get => (int)GetValue(MaximumLabelsCountProperty);
            set => SetValue(MaximumLabelsCountProperty, value);
        }

        #endregion

        #region AxisLineStyle    

        /// <summary>
        /// The DependencyProperty for <see cref="AxisLineStyle"/> property.
        /// </summary>
        public static readonly DependencyProperty AxisLineStyleProperty =
            DependencyProperty.Register(
                nameof(AxisLineStyle),
                typeof(Style),
                typeof(LinearAxis),
                new PropertyMetadata(null, OnAxisLineStyleChanged));

        /// <summary>
        /// Gets or sets the Style of the AxisLine.
        /// </summary>
        public Style AxisLineStyle
        {
            get => (Style)GetValue(AxisLineStyleProperty);
            set => SetValue(AxisLineStyleProperty, value);
        }

        #endregion

        #region LabelFormat    

        /// <summary>
        /// The DependencyProperty for <see cref="LabelFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty LabelFormatProperty =
            DependencyProperty.Register(
                nameof(LabelFormat),
                typeof(string),
                typeof(LinearAxis),
                new PropertyMetadata(string.Empty, OnLabelFormatChanged));

        /// <summary>
        /// Gets or sets the format string used to format the axis labels.
        /// </summary>
        public string LabelFormat
        {
            get => (string)GetValue(LabelFormatProperty);
            set => SetValue(LabelFormatProperty, value);
        }

        #endregion

        #region LabelTemplate     

        /// <summary>
        /// The DependencyProperty for <see cref="LabelTemplate"/> property.
        /// </summary>
        public static readonly DependencyProperty LabelTemplateProperty =
            DependencyProperty.Register(
                nameof(LabelTemplate),
                typeof(DataTemplate),
                typeof(LinearAxis),
                new PropertyMetadata(null, OnLabelTemplateChanged));

        /// <summary>
        /// Gets or sets the DataTemplate of the labels.
        /// </summary>
        public DataTemplate LabelTemplate
        {
            get => (DataTemplate)GetValue(LabelTemplateProperty);
            set => SetValue(LabelTemplateProperty, value);
        }

        #endregion

        #region LabelPosition  

        /// <summary>
        /// The DependencyProperty for <see cref="LabelPosition"/> property.
        /// </summary>
        public static readonly DependencyProperty LabelPositionProperty =
            DependencyProperty.Register(
                nameof(LabelPosition),
                typeof(GaugeLabelsPosition),
                typeof(LinearAxis),
                new PropertyMetadata(GaugeLabelsPosition.Inside, OnLabelPositionChanged));

        /// <summary>
        /// Custom dependency property for<see cref="LabelPosition"/>
        /// </summary>
        /// <value>
        /// Indicates the position of the label placement from axis line.
        /// </value>
        /// <remarks>
        /// The placement of label is <see cref="GaugeLabelsPosition.Cross"/>, <see cref="GaugeLabelsPosition.Outside"/> or <see cref="GaugeLabelsPosition.Inside"/>.
        /// Default value of this property is <see cref="GaugeLabelsPosition.Inside"/>.
        /// </remarks>
        public GaugeLabelsPosition LabelPosition
        {
            get => (GaugeLabelsPosition)GetValue(LabelPositionProperty);
            set => SetValue(LabelPositionProperty, value);
        }

        #endregion

        #region TickPosition   

        /// <summary>
        /// The DependencyProperty for <see cref="TickPosition"/> property.
        /// </summary>
        public static readonly DependencyProperty TickPositionProperty =
            DependencyProperty.Register(
                nameof(TickPosition),
                typeof(GaugeElementPosition),
                typeof(LinearAxis),
                new PropertyMetadata(GaugeElementPosition.Inside, OnTickPositionChanged));

        /// <summary>
        /// Custom dependency property for <see cref="TickPosition"/>.
        /// </summary>
        /// <value>
        /// Indicates the position of the tick placement from axis line.
        /// </value>
        /// <remarks>
        /// The placement of tick is <see cref="GaugeElementPosition.Cross"/>, <see cref="GaugeElementPosition.Outside"/> or
        /// <see cref="GaugeElementPosition.Inside"/>.
        /// Default value of this property is <see cref="GaugeElementPosition.Inside"/>.
        /// </remarks>
        public GaugeElementPosition TickPosition
        {
            get => (GaugeElementPosition)GetValue(TickPositionProperty);
            set => SetValue(TickPositionProperty, value);
        }

        #endregion

        #region MajorTickLength        

        /// <summary>
        /// The DependencyProperty for <see cref="MajorTickLength"/> property.
        /// </summary>
        public static readonly DependencyProperty MajorTickLengthProperty =
            DependencyProperty.Register(
                nameof(MajorTickLength),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata((double)8, OnMajorTickLengthChanged));

        /// <summary>
        /// Gets or sets the length of the major tick.
        /// </summary>
        public double MajorTickLength
        {
            get => (double)GetValue(MajorTickLengthProperty);
            set => SetValue(MajorTickLengthProperty, value);
        }

        #endregion

        #region MinorTickLength        

        /// <summary>
        /// The DependencyProperty for <see cref="MinorTickLength"/> property.
        /// </summary>
        public static readonly DependencyProperty MinorTickLengthProperty =
            DependencyProperty.Register(
                nameof(MinorTickLength),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata((double)5, OnMinorTickLengthChanged));

        /// <summary>
        /// Gets or sets the length of the minor tick.
        /// </summary>
        public double MinorTickLength
        {
            get => (double)GetValue(MinorTickLengthProperty);
            set => SetValue(MinorTickLengthProperty, value);
        }

        #endregion

        #region MajorTickStyle          

        /// <summary>
        /// The DependencyProperty for <see cref="MajorTickStyle"/> property.
        /// </summary>
        public static readonly DependencyProperty MajorTickStyleProperty =
            DependencyProperty.Register(
                nameof(MajorTickStyle),
                typeof(Style),
                typeof(LinearAxis),
                new PropertyMetadata(default(Style)));

        /// <summary>
        /// Gets or sets the Style of the MajorTick.
        /// </summary>
        public Style MajorTickStyle
        {
            get => (Style)GetValue(MajorTickStyleProperty);
            set => SetValue(MajorTickStyleProperty, value);
        }

        #endregion

        #region MinorTickStyle         

        /// <summary>
        /// The DependencyProperty for <see cref="MinorTickStyle"/> property.
        /// </summary>
        public static readonly DependencyProperty MinorTickStyleProperty =
            DependencyProperty.Register(
                nameof(MinorTickStyle),
                typeof(Style),
                typeof(LinearAxis),
                new PropertyMetadata(default(Style)));

        /// <summary>
        /// Gets or sets the Style of the MinorTick.
        /// </summary>
        public Style MinorTickStyle
        {
            get => (Style)GetValue(MinorTickStyleProperty);
            set => SetValue(MinorTickStyleProperty, value);
        }

        #endregion

        #region Name="TickOffset"         

        /// <summary>
        /// The DependencyProperty for <see cref="TickOffset"/> property.
        /// </summary>
        public static readonly DependencyProperty TickOffsetProperty =
            DependencyProperty.Register(
                nameof(TickOffset),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata((double)0, OnTickOffsetChanged));

        /// <summary>
        /// Custom dependency property for <see cref="TickOffset"/>.
        /// </summary>
        /// <value>
        /// Defines the distance in pixel between tick position and axis line.
        /// </value>
        /// <remarks>
        /// The default value of this property is 0 which will set the distance at default as axis line thickness.
        /// This value will ignore the axis line thickness and set the distance as given in this property.
        /// This property can only update the positive values.
        /// </remarks>
        public double TickOffset
        {
            get => (double)GetValue(TickOffsetProperty);
            set => SetValue(TickOffsetProperty, value);
        }

        #endregion

        #region Name="LabelOffset"        

        /// <summary>
        /// The DependencyProperty for <see cref="LabelOffset"/> property.
        /// </summary>
        public static readonly DependencyProperty LabelOffsetProperty =
            DependencyProperty.Register(
                nameof(LabelOffset),
                typeof(double),
                typeof(LinearAxis),
                new PropertyMetadata((double)5, OnLabelOffsetChanged));

        /// <summary>
        /// Custom dependency property for <see cref="LabelOffset"/>.
        /// </summary>
        /// <value>
        /// Defines the distance in pixel between labels and axis line.
        /// </value>
        /// <remarks>
        /// The default value for this property is 5 which will set the distance at default as axis line thickness.
        /// This value will ignore the axis line thickness and set the distance as given in this property.
        /// This property can only update the positive values.
        /// </remarks>
        public double LabelOffset
        {
            get => (double)GetValue(LabelOffsetProperty);
            set => SetValue(LabelOffsetProperty, value);
        }

        #endregion

        #region Name="ShowTicks" 

        /// <summary>
        /// Identifies the <see cref="ShowTicksProperty"/> property.
        /// </summary>
        public static readonly DependencyProperty ShowTicksProperty =
            DependencyProperty.Register(
                nameof(ShowTicks),
                typeof(bool),
                typeof(LinearAxis),
                new PropertyMetadata(true, OnShowTicksPropertyChanged));

        /// <summary>
        /// Custom dependency property for <see cref="ShowTicks"/>.
        /// </summary>
        /// <remarks>Default value of this property is true.</remarks>
        /// <value>
        /// True if ticks need to be visible otherwise false.
        /// </value>
        public bool ShowTicks
        {
            get => (bool)GetValue(ShowTicksProperty);
            set => SetValue(ShowTicksProperty, value);
        }

        #endregion

        #region Name="ShowLabels" 

        /// <summary>
        /// Identifies the <see cref="ShowLabels"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowLabelsProperty =
            DependencyProperty.Register(
                nameof(ShowLabels),
                typeof(bool),
                typeof(LinearAxis),
                new PropertyMetadata(true, OnShowLabelsChanged));

        /// <summary>
        /// Custom dependency property for <see cref="ShowLabels"/>.
        /// </summary>
        /// <remarks>
        /// Default value of this property is true.
        /// </remarks>
        /// <value>
        /// The value will be true if labels visible, else false.
        /// </value>
        public bool ShowLabels
        {
            get => (bool)GetValue(ShowLabelsProperty);
            set => SetValue(ShowLabelsProperty, value);
        }

        #endregion

        #region ShowAxisLine    

        /// <summary>
        /// The DependencyProperty for <see cref="ShowAxisLine"/> property.
        /// </summary>
        public static readonly DependencyProperty ShowAxisLineProperty =
            DependencyProperty.Register(
                nameof(ShowAxisLine),
                typeof(bool),
                typeof(LinearAxis),
                new PropertyMetadata(true, OnShowAxisLineChanged));

        /// <summary>
        /// Gets or sets a value indicating whether to show axis line.
        /// </summary>
        public bool ShowAxisLine
        {
            get => (bool)GetValue(ShowAxisLineProperty);
            set => SetValue(ShowAxisLineProperty, value);
        }

        #endregion

        #region Ranges     

        /// <summary>
        /// The DependencyProperty for <see cref="Ranges"/> property.
        /// </summary>
        public static readonly DependencyProperty RangesProperty =
            DependencyProperty.Register(
                nameof(Ranges),
                typeof(ObservableCollection<LinearGaugeRange>),
                typeof(LinearAxis),
                new PropertyMetadata(null, OnRangesChanged));

        /// <summary>
        /// Gets or sets the collection of ranges which are associated with Linear Axis.
        /// </summary>
        public ObservableCollection<LinearGaugeRange> Ranges
        {
            get => (ObservableCollection<LinearGaugeRange>)GetValue(RangesProperty);
            set => SetValue(RangesProperty, value);
        }

        #endregion

        #region BarPointers     

        /// <summary>
        /// The DependencyProperty for <see cref="BarPointers"/> property.
        /// </summary>
        public static readonly DependencyProperty BarPointersProperty =
            DependencyProperty.Register(
                nameof(BarPointers),
                typeof(ObservableCollection<BarPointer>),
                typeof(LinearAxis),
                new PropertyMetadata(null, OnBarPointersChanged));

        /// <summary>
        /// Gets or sets the collection of BarPointers which are associated with Linear Axis.
        /// </summary>
        public ObservableCollection<BarPointer> BarPointers
        {
            get => (ObservableCollection<BarPointer>)GetValue(BarPointersProperty);
            set => SetValue(BarPointersProperty, value);
        }

        #endregion

        #region MarkerPointers     

        /// <summary>
        /// The DependencyProperty for <see cref="MarkerPointers"/> property.
        /// </summary>
        public static readonly DependencyProperty MarkerPointersProperty =
            DependencyProperty.Register(
                nameof(MarkerPointers),
                typeof(ObservableCollection<LinearMarkerPointer>),
                typeof(LinearAxis),
                new PropertyMetadata(null, OnMarkerPointersChanged));

        /// <summary>
        /// Gets or sets the collection of markers which are associated with Linear Axis.
        /// </summary>
        public ObservableCollection<LinearMarkerPointer> MarkerPointers
        {
            get => (ObservableCollection<LinearMarkerPointer>)GetValue(MarkerPointersProperty);
            set => SetValue(MarkerPointersProperty, value);
        }

        #endregion

        #region UseRangeColorForAxis 

        /// <summary>
        /// Identifies the <see cref="UseRangeColorForAxis"/> property.
        /// </summary>
        public static readonly DependencyProperty UseRangeColorForAxisProperty =
            DependencyProperty.Register(
                nameof(UseRangeColorForAxis),
                typeof(bool),
                typeof(LinearAxis),
                new PropertyMetadata(false, OnUseRangeColorForAxisPropertyChanged));

        /// <summary>
        /// Custom dependency for <see cref="LinearGaugeRange.Color"/> for ticks and labels of the LinearAxis.
        /// </summary>
        /// <remarks>This property will be used while providing the color for <see cref="LinearGaugeRange"/> at each <see cref="LinearGaugeRange.StartValue"/>.</remarks>
        public bool UseRangeColorForAxis
        {
            get => (bool)GetValue(UseRangeColorForAxisProperty);
            set => SetValue(UseRangeColorForAxisProperty, value);
        }


        #endregion

        #region CornerStyle    

        /// <summary>
        /// The DependencyProperty for <see cref="CornerStyle"/> property.
        /// </summary>
        public static readonly DependencyProperty CornerStyleProperty =
            DependencyProperty.Register(
                nameof(CornerStyle),
                typeof(CornerStyle),
                typeof(LinearAxis),
                new PropertyMetadata(CornerStyle.BothFlat, OnCornerStyleChanged));

        /// <summary>
        /// Gets or sets the round corner style of the LinearAxis.
        /// </summary>
        public CornerStyle CornerStyle
        {
            get => (CornerStyle)GetValue(CornerStyleProperty);
            set => SetValue(CornerStyleProperty, value);
        }

        #endregion

        #endregion

        #region Internal Properties
        /// <summary>
        /// This is set from outside. While it is null, orientation, inversion and mirroring are all
        /// treated as their defaults (horizontal, not inversed, not mirrored) by the methods below.
        /// </summary>
        internal SfLinearGauge Gauge { get; set; }

        internal LinearAxisPanel AxisPanel { get; set; }

        internal Line AxisLine { get; set; }

        /// <summary>
        /// This stays empty until the first measure pass. UpdateAxis and UpdateAxisElements do
        /// nothing until it is set.
        /// </summary>
        internal Size AxisAvailableSize { get; set; }

        internal List<AxisLabelData> VisibleLabels { get; set; }

        /// <summary>
        /// This holds Minimum after OnMinMaxChanged validates it. All value-to-position maths uses
        /// this value, never Minimum directly.
        /// </summary>
        internal double ActualMinimum { get; set; }

        internal double ActualMaximum { get; set; }

        /// <summary>
        /// GenerateVisibleLabels overwrites this on every pass with either Interval or a computed
        /// nice interval.
        /// </summary>
        internal double ActualInterval { get; set; }

        internal List<double> MinorTickPoints { get; set; }

        /// <summary>
        /// This is the pixel length of the line after half of the first and last labels is taken
        /// off, so those labels stay centred on the end ticks.
        /// </summary>
        internal double AxisLineLength { get; set; }

        internal Size LabelMaximumSize { get; set; }

        internal Size FirstLabelSize { get; set; }

        internal Size LastLabelSize { get; set; }

        internal Point AxisLinePosition { get; set; }

        #endregion

        #region Public Virtual Methods

        /// <summary>
        /// This virtual method will use generate labels to display on axis panel.
        /// </summary>
        /// <returns>Returns visible labels on the axis panel.</returns>
        /// <remarks>
        /// The default implementation of labels based on the linear axis minimum and maximum values.
        /// </remarks>
        public virtual List<AxisLabelData> GenerateVisibleLabels()
        {
            // Minor tick points are rebuilt from scratch alongside the labels, so a stale list can
            // never mix with a new interval.
            this.MinorTickPoints.Clear();
            List<AxisLabelData> visibleLabels = new List<AxisLabelData>();
            this.ActualInterval = this.GetNiceInterval();
            // A zero interval would loop forever, and an empty range has nothing to divide, so
            // both cases return an empty label list.
            if (this.ActualInterval != 0 && this.ActualMinimum != this.ActualMaximum)
            {
                // Labels start exactly at ActualMinimum and step by the interval. With 0–100 and
                // an interval of 10, this gives 0, 10, …, 100.
                for (double i = this.ActualMinimum; i <= this.ActualMaximum; i += this.ActualInterval)
                {
                    var label = this.GetAxisLabel(i);
                    visibleLabels.Add(label);
                    if (this.MinorTicksPerInterval > 0)
                    {
                        // Minor ticks are added per major step, covering the gap up to the next
                        // major value or the maximum, whichever comes first.
                        this.AddMinorTicksPoint(i);
                    }
                }

                // When the interval does not divide the range, the maximum gets its own label. For
                // example, 0–100 with a step of 30 yields 0, 30, 60, 90, and then 100 is appended.
                var lastLabel = visibleLabels[^1];
                if (lastLabel.Value != this.ActualMaximum && lastLabel.Value < this.ActualMaximum)
                {
                    var label = this.GetAxisLabel(this.ActualMaximum);
                    visibleLabels.Add(label);
                }
            }

            return visibleLabels;
        }

        /// <summary>
        /// This virtual method will use to convert given factor to data value on axis path.
        /// </summary>
        /// <param name="factor">The factor is used to convert data value on axis path.</param>
        /// <returns>Returns the value from given factor.</returns>
        public virtual double FactorToValue(double factor)
        {
            if (this.Gauge != null)
            {
                if (this.Gauge.Orientation == Orientation.Horizontal)
                {
                    // FactorToValue undoes ValueToFactor. Horizontal axes flip only when inversed.
                    // Vertical axes flip unless inversed, because screen y grows downward.
                    factor = this.Gauge.IsInversed ? 1 - factor : factor;
                }
                else
                {
                    factor = !this.Gauge.IsInversed ? 1 - factor : factor;
                }
            }

            // With the range 0–100 and a factor of 0.25, this returns 25 once orientation and
            // inversion have been applied.
            return (factor * (this.ActualMaximum - this.ActualMinimum)) + this.ActualMinimum;
        }

        /// <summary>
        /// This virtual method will convert the given value to factor that is used to draw on the axis path.
        /// </summary>
        /// <param name="value">The value to be converted as factor.</param>
        /// <returns>Returns the factor value.</returns>
        public virtual double ValueToFactor(double value)
        {
            double factor;
            // The raw fraction of the range. For 0–100 and a value of 25, it is 0.25. Values
            // outside the range give factors below 0 or above 1, and nothing clamps them here.
            factor = (value - this.ActualMinimum) / (this.ActualMaximum - this.ActualMinimum);
            if (this.Gauge != null)
            {
                if (this.Gauge.Orientation == Orientation.Vertical)
                {
                    // A non-inversed vertical axis puts the minimum at the bottom, so 0.25 becomes
                    // 0.75 measured from the top.
                    factor = this.Gauge.IsInversed ? factor : 1 - factor;
                }
                else
                {
                    factor = !this.Gauge.IsInversed ? factor : 1 - factor;
                }
            }

            return factor;
        }

        #endregion

        #region Internal Methods

        internal void UpdateAxis()
        {
            // Until a measure pass has set the available size, there is nothing to lay out
            // against.
            if (this.AxisAvailableSize.IsEmpty)
            {
                return;
            }

            // The axis elements come first because they set AxisLineLength, which ranges and
            // pointers use to turn values into positions.
            this.UpdateAxisElements();
            this.CreateRanges();
            this.CreateBarPointers();
            this.CreateMarkerPointers();
        }

        internal void UpdateAxisElements()
        {
            if (this.AxisAvailableSize.IsEmpty)
            {
                return;
            }

            // Labels must exist and be measured before the line length is computed. The line
            // length subtracts half of the first and last label sizes, and ticks and labels are
            // then arranged along that length.
            this.UpdateLabelsAndTicks();
            if (this.AxisPanel != null)
            {
                this.AxisPanel.MeasureLabels();
                this.CalculateAxisLineLength();
                this.AxisPanel.ArrangeAxisLine();
                this.AxisPanel.ArrangeTicks();
                this.AxisPanel.ArrangeLabels();
            }
        }

        internal void UpdateLabelsAndTicks()
        {
            if (this.AxisPanel != null)
            {
                this.VisibleLabels = this.GenerateVisibleLabels();
                this.AxisPanel.UpdateTicks();
                this.AxisPanel.UpdateLabels();
            }
        }

        internal double GetPositionFromValue(double value)
        {
            // To calculate the factor position of range
            double position = this.ValueToFactor(value);
            // Example: a line 300 px long, a factor of 0.25 and the range 0–100 put the value 25
            // at 75 px.
            return position * this.AxisLineLength;
        }

        internal double GetValueFromPosition(double position)
        {
            // The position is clamped to the line, so dragging past either end gives Minimum or
            // Maximum rather than a value out of range.
            double factor = Math.Clamp(position / this.AxisLineLength, 0, 1);
            return this.FactorToValue(factor);
        }

        /// <summary>
        /// Retrieves the heights needed to accommodate ranges positioned both outside and inside an axis line.
        /// </summary>
        /// <param name="outsideRangeHeight">The calculated height required for ranges positioned outside of the axis line.</param>
        /// <param name="insideRangeHeight">The calculated height required for ranges positioned inside of the axis line.</param>
        /// <remarks>
        /// For linear range positioned outside of the axis line, height is required to position the outside labels without the range overlapping them.
        /// For linear range positioned inside of the axis line, height is required to position the inside labels without the range overlapping them.
        /// </remarks>
        internal void GetRangeHeights(ref double outsideRangeHeight, ref double insideRangeHeight)
        {
            // Cross ranges straddle the line. Only the part wider than the line spills to each
            // side, so they are collected separately and split below.
            double crossElementHeight = 0.0;
            foreach (var range in this.Ranges)
            {
                switch (range.RangePosition)
                {
                    case GaugeElementPosition.Inside:
                        insideRangeHeight = Math.Max(insideRangeHeight, range.MaxRangeWidth);
                        break;
                    case GaugeElementPosition.Outside:
                        outsideRangeHeight = Math.Max(outsideRangeHeight, range.MaxRangeWidth);
                        break;
                    case GaugeElementPosition.Cross:
                        crossElementHeight = Math.Max(crossElementHeight, range.MaxRangeWidth);
                        break;
                }
            }

            var axisLineThickness = this.GetActualAxisLineThickness();
            if (crossElementHeight > axisLineThickness)
            {
                // Example: a cross range 10 wide on a line 6 thick sticks out (10−6)/2 = 2 on each
                // side.
                var crossIndependentHeight = (crossElementHeight - axisLineThickness) / 2.0;
                insideRangeHeight = Math.Max(crossIndependentHeight, insideRangeHeight);
                outsideRangeHeight = Math.Max(crossIndependentHeight, outsideRangeHeight);
            }

            // When mirrored, inside and outside trade sides, so the two results are swapped to
            // describe real screen space.
            if (this.Gauge != null && this.Gauge.IsMirrored)
            {
                Utility.Swap(ref insideRangeHeight, ref outsideRangeHeight);
            }
        }

        /// <summary>
        /// Retrieves the heights needed to accommodate barpointers positioned both outside and inside an axis line.
        /// </summary>
        /// <param name="outsidePointerHeight">The calculated height required for barpointer positioned outside of the axis line.</param>
        /// <param name="insidePointerHeight">The calculated height required for barpointer positioned inside of the axis line.</param>
        /// <remarks>
        /// For linear barpointer positioned outside of the axis line, height is required to position the outside labels without the barpointer overlapping them.
        /// For linear barpointer positioned inside of the axis line, height is required to position the inside labels without the barpointer overlapping them.
        /// </remarks>
        internal void GetBarPointersHeight(ref double outsidePointerHeight, ref double insidePointerHeight)
        {
            // Scenario of OffSet Variations for BarPointers.
            //                                                                __
            //     __                   --       _______                   --   |
            //     |                    |                                  | |  |
            //     | outside            |        |     |         inside    | |  | OffsetValue > 0.
            //  -- |                    |    -- |--bar--|-- --              | |  |
            //     |                    |        |     |         inside    | |  |
            //     |                    |       |_______|              --   |__|
            //   __|__                --       - - - - -
            // 
            //       LabelTicksOffset       OffsetValue = 0.                                 OffsetValue < 0.
            //
            // Scenario of OffSet Variations for MarkerPointers.
            //     __          --             __                    --      __                 
            //     |                           |                            |                   
            //     |           inside          | outside            inside  |                   
            //  -- |--    ___               -- |--               -|--  ___  |--  --            
            //     |      |   |    inside      |                   |  |   | |                   
            //     |      |___|                |                   |  |___| |                   
            //     |__           --          __|                -- |__    --|             

            double maxBarPointerHeight = 0.0;
            double actualAxisLineThickness = this.GetActualAxisLineThickness();
            foreach (var pointer in this.BarPointers)
            {
                // Offset 0 centres the bar on the line. It is handled like a cross element after
                // the loop.
                if (pointer.Offset == 0) 
                {
                    // To calculate the max length for bar pointer without offset value
                    maxBarPointerHeight = Math.Max(pointer.PointerSize, maxBarPointerHeight);
                }
                else if (pointer.Offset > 0) 
                {
                    // To calculate the max length for the inside bar pointer with offset value
                    insidePointerHeight = Math.Max((pointer.PointerSize / 2) + pointer.Offset - (actualAxisLineThickness / 2), insidePointerHeight);

                    // To calculate the max length for the outside bar pointer with offset value
                    if (pointer.PointerSize > actualAxisLineThickness && pointer.Offset < (pointer.PointerSize - actualAxisLineThickness))
                    {
                        outsidePointerHeight = Math.Max(((pointer.PointerSize - actualAxisLineThickness) / 2) - pointer.Offset, outsidePointerHeight);
                    }
                }
                else if (pointer.Offset < 0) 
                {
                    // To calculate the max length for the outside bar pointer with Negative offset value
                    outsidePointerHeight = Math.Max((pointer.PointerSize / 2) + Math.Abs(pointer.Offset) - (actualAxisLineThickness / 2), outsidePointerHeight);
                }
            }

            if (maxBarPointerHeight > actualAxisLineThickness)
            {
                // This is the same centred split as cross ranges: a bar 10 wide on a line 6 thick
                // needs 2 on each side.
                var centeredPointerHeight = (maxBarPointerHeight - actualAxisLineThickness) / 2.0;
                insidePointerHeight = Math.Max(centeredPointerHeight, insidePointerHeight);
                outsidePointerHeight = Math.Max(centeredPointerHeight, outsidePointerHeight);
            }

            if (this.Gauge != null && this.Gauge.IsMirrored)
            {
                Utility.Swap(ref insidePointerHeight, ref outsidePointerHeight);
            }
        }

        /// <summary>
        /// Retrieves the heights needed to accommodate linearMarkerpointers positioned both outside and inside an axis line.
        /// </summary>
        /// <param name="outsidePointerHeight">The calculated height required for linearMarkerpointer positioned outside of the axis line.</param>
        /// <param name="insidePointerHeight">The calculated height required for linearMarkerpointer positioned inside of the axis line.</param>
        /// <remarks>
        /// For linear LinearMarkerPointer positioned outside of the axis line, height is required to position the outside labels without the LinearMarkerpointer overlapping them.
        /// For linear LinearMarkerPointer positioned inside of the axis line, height is required to position the inside labels without the LinearMarkerpointer overlapping them.
        /// </remarks>
        internal void GetMarkerPointersHeight(ref double outsidePointerHeight, ref double insidePointerHeight)
        {
            var actualAxisLineThickness = this.GetActualAxisLineThickness();
            if (this.Gauge != null)
            {
                foreach (var pointer in this.MarkerPointers)
                {
                    // The offset and anchor are read across the axis. For a horizontal gauge that
                    // means the Y offset and the vertical anchor, and for a vertical gauge the X
                    // offset and the horizontal anchor.
                    var pointerOffset = this.Gauge.Orientation == Orientation.Horizontal ? pointer.OffsetPoint.Y : pointer.OffsetPoint.X;
                    var pointerPosition = this.Gauge.Orientation == Orientation.Horizontal ? pointer.VerticalAnchor : pointer.HorizontalAnchor;
                    double markerSize = 0;
                    if (pointer is LinearShapePointer shapePointer)
                    {
                        if (shapePointer != null)
                        {
                            // The marker extent across the axis is the shape height on a
                            // horizontal gauge and the shape width on a vertical one.
                            markerSize = this.Gauge.Orientation == Orientation.Horizontal ? shapePointer.ShapeHeight : shapePointer.ShapeWidth;
                        }
                    }
                    else if (pointer is LinearContentPointer contentPointer)
                    {
                        if (contentPointer?.ContentPointerContentControl != null)
                        {
                            // Content pointers use their measured DesiredSize. A pointer not
                            // measured yet contributes a size of 0.
                            markerSize = this.Gauge.Orientation == Orientation.Horizontal ? contentPointer.ContentPointerContentControl.DesiredSize.Height : contentPointer.ContentPointerContentControl.DesiredSize.Width;
                        }
                    }

                    // A marker of any other type keeps a size of 0 but still adds its offset to
                    // the height.
                    if (pointerOffset == 0) 
                    {
                        // To calculate the max length for Marker pointer without offset value
                        MarkerPointersHeightWithoutOffset(ref outsidePointerHeight, ref insidePointerHeight, actualAxisLineThickness, pointerPosition, markerSize);
                    }
                    else if (pointerOffset > 0)
                    {
                        // To calculate the max length for Marker pointer with positive offset value
                        MarkerPointerHeightWithPositiveOffset(ref outsidePointerHeight, ref insidePointerHeight, actualAxisLineThickness, pointerOffset, pointerPosition, markerSize);
                    }
                    else if (pointerOffset < 0)
                    {
                        // To calculate the max length for Marker pointer with negative offset value
                        MarkerPointersHeightWithNegativeOffset(ref outsidePointerHeight, ref insidePointerHeight, actualAxisLineThickness, pointerOffset, pointerPosition, markerSize);
                    }
                }

                // Swapping happens once after all markers, matching the ranges and bar pointers.
                if (this.Gauge.IsMirrored)
                {
                    Utility.Swap(ref insidePointerHeight, ref outsidePointerHeight);
                }
            }
        }

        /// <summary>
        /// Resolves the actual axis line thickness after considering visibility state.
        /// </summary>
        /// <returns>Returns the actual thickness of the axis line after considering visibility state.</returns>
        internal double GetActualAxisLineThickness()
        {
            // Abs allows a negative thickness to still reserve its magnitude. A hidden line
            // reserves nothing.
            return this.ShowAxisLine ? Math.Abs(this.AxisLineStrokeThickness) : 0;
        }

        /// <summary>
        /// Returns the offset of the labels after considering visibility state.
        /// </summary>
        /// <returns>Returns the label offset after considering visibility state.</returns>
        internal double GetActualLabelOffset()
        {
            // Negative offsets count as 0, and hidden labels reserve no gap.
            return this.ShowLabels is true ? this.LabelOffset > 0 ? this.LabelOffset : 0 : 0;
        }

        /// <summary>
        /// Returns the offset of the first labels after considering visibility state.
        /// </summary>
        /// <returns>Returns the label offset after considering the visibility state.</returns>
        internal double GetFirstLabelLength()
        {
            // This is the size along the axis: the width on a horizontal gauge and the height on a
            // vertical one. It is the opposite dimension from GetLabelMaxLength.
            return this.ShowLabels is true ? this.Gauge?.Orientation != Orientation.Horizontal ? this.FirstLabelSize.Height : this.FirstLabelSize.Width : 0;
        }

        /// <summary>
        /// Resolves the height or width of each label after considering the visibility state.
        /// </summary>
        /// <returns>Returns the label maximum length after considering the visibility state and orientation.</returns>
        internal double GetLabelMaxLength()
        {
            // This is the size across the axis that labels occupy: the height on a horizontal
            // gauge and the width on a vertical one.
            return this.ShowLabels is true ? this.Gauge?.Orientation != Orientation.Horizontal ? this.LabelMaximumSize.Width : this.LabelMaximumSize.Height : 0;
        }

        /// <summary>
        /// Calculates the height or width of the major or minor ticks after considering the visibility state.
        /// </summary>
        /// <returns>Returns the actual tick maximum length after considering the visibility state and orientation.</returns>
        internal double GetActualMaxTickLength()
        {
            if (!this.ShowTicks)
            {
                return 0;
            }

            // With no minor ticks, the minor length must not widen the reserved space.
            if (this.MinorTicksPerInterval <= 0)
            {
                return this.MajorTickLength;
            }

            return this.MajorTickLength > this.MinorTickLength ? this.MajorTickLength : this.MinorTickLength;
        }

        /// <summary>
        /// Retrieves the offset of the axis line after considering the visibility state.
        /// </summary>
        /// <returns>Returns the actual tick offset value.</returns>
        internal double GetActualTickOffset()
        {
            return this.ShowTicks is true ? this.TickOffset > 0 ? this.TickOffset : 0 : 0;
        }

        /// <summary>
        /// Resolves the position of the label.
        /// </summary>
        /// <returns>The actual label position.</returns>
        internal GaugeLabelsPosition GetActualLabelPosition()
        {
            if (this.Gauge != null && this.Gauge.IsMirrored)
            {
                // When mirrored, Outside maps to Inside. Every other value, including Cross, maps
                // to Outside.
                return this.LabelPosition == GaugeLabelsPosition.Outside ? GaugeLabelsPosition.Inside : GaugeLabelsPosition.Outside;
            }

            return this.LabelPosition;
        }

        /// <summary>
        /// Resolves the position of the element.
        /// </summary>
        /// <param name="gaugeElementPosition">The element position where element will be positioned.</param>
        /// <returns>The actual position of the element.</returns>
        internal GaugeElementPosition GetActualElementPosition(GaugeElementPosition gaugeElementPosition)
        {
            if (this.Gauge != null && this.Gauge.IsMirrored)
            {
                // Cross stays Cross because it sits on the line either way.
                return gaugeElementPosition switch
                {
                    GaugeElementPosition.Inside => GaugeElementPosition.Outside,
                    GaugeElementPosition.Outside => GaugeElementPosition.Inside,
                    _ => gaugeElementPosition,
                };
            }

            return gaugeElementPosition;
        }

        /// <summary>
        /// Generates the linear gradient brush.
        /// </summary>
        /// <param name="gradientStops">Specifies the gradientstops collection.</param>
        /// <param name="startValue">Specifies the start value of linear gradient.</param>
        /// <param name="endValue">Specifies the end value of linear gradient.</param>
        /// <returns>Returns the linear gradient for the statr and end value.</returns>
        internal LinearGradientBrush GetLinearGradient(ObservableCollection<GaugeGradientStop> gradientStops, double startValue, double endValue)
        {
            if (gradientStops != null && gradientStops.Count > 0)
            {
                var brush = new LinearGradientBrush();
                if (this.Gauge?.Orientation == Orientation.Vertical)
                {
                    // The gradient runs along the axis, top to bottom or left to right. Offsets
                    // come from ValueToFactor, so inversion and the vertical flip are already
                    // included.
                    brush.StartPoint = new Point(0.5, 0);
                    brush.EndPoint = new Point(0.5, 1);
                }
                else
                {
                    brush.StartPoint = new Point(0, 0.5);
                    brush.EndPoint = new Point(1, 0.5);
                }

                if (gradientStops.Count == 1)
                {
                    // A single stop produces a one-colour brush, so its offset does not affect the
                    // result.
                    brush.GradientStops.Add(new GradientStop { Color = gradientStops[0].Color, Offset = this.ValueToFactor(this.ActualMaximum) });
                }
                else
                {
                    // Stops are sorted by ActualValue before the padding stops are added.
                    var stops = gradientStops.OrderBy(x => x.ActualValue).ToList();
                    if (stops[0].Value != startValue)
                    {
                        // This pads the start with the first colour so the area before the first
                        // stop keeps that colour.
                        stops.Insert(0, new GaugeGradientStop() { Color = stops[0].Color, Value = this.ActualMinimum });
                    }

                    if (stops[^1].Value != endValue)
                    {
                        stops.Add(new GaugeGradientStop() { Color = stops[^1].Color, Value = this.ActualMaximum });
                    }

                    for (int i = 0; i < stops.Count; i++)
                    {
                        // Only stops lying within the element's start and end values are kept.
                        if (stops[i].Value >= startValue && stops[i].ActualValue <= endValue)
                        {
                            brush.GradientStops.Add(new GradientStop { Color = stops[i].Color, Offset = this.ValueToFactor(stops[i].ActualValue) });
                        }
                    }

                    // If every stop falls outside that span, the first stop at or past the start
                    // supplies a single flat colour. If there is no such stop, the brush has no
                    // stops.
                    if (brush.GradientStops.Count == 0)
                    {
                        for (int i = 0; i < stops.Count; i++)
                        {
                            if (stops[i].ActualValue >= startValue)
                            {
                                brush.GradientStops.Add(new GradientStop { Color = stops[i].Color, Offset = this.ValueToFactor(this.ActualMaximum) });
                                break;
                            }
                        }
                    }
                }

                return brush;
            }

            // With no stops, this returns null so the caller can fall back to its plain brush.
            return null;
        }

        /// <summary>
        /// To release all the resources used on gauge.
        /// </summary>
        internal void DisposeObject()
        {
            if (this.Ranges != null)
            {
                // Unsubscribing before Clear means the reset raised by Clear does not reach the
                // handler.
                this.Ranges.CollectionChanged -= this.Ranges_CollectionChanged;
                foreach (LinearGaugeRange range in this.Ranges)
                {
                    // Each child's links back to this axis are cut so it no longer refers to a
                    // disposed axis.
                    range.UnHookEvents();
                    range.Axis = null;
                }

                this.Ranges.Clear();
            }

            if (this.BarPointers != null)
            {
                this.BarPointers.CollectionChanged -= this.BarPointers_CollectionChanged;
                foreach (BarPointer pointer in this.BarPointers)
                {
                    pointer.UnHookEvents();
                    pointer.Axis = null;
                }

                this.BarPointers.Clear();
            }

            if (this.MarkerPointers != null)
            {
                this.MarkerPointers.CollectionChanged -= this.MarkerPointers_CollectionChanged;
                foreach (LinearMarkerPointer linearMarkerPointer in this.MarkerPointers)
                {
                    if (linearMarkerPointer is LinearContentPointer contentPointer)
                    {
                        // Among marker pointers, only content pointers have events to unhook.
                        contentPointer.UnHookEvents();
                    }

                    linearMarkerPointer.Axis = null;
                }

                this.MarkerPointers.Clear();
            }
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Sets up static gauge numbers parts and template.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            // The template part names must match the control template. If a part is missing, the
            // property stays null and the matching layout steps are skipped.
            this.AxisPanel = this.GetTemplateChild("PART_LinearAxisPanel") as LinearAxisPanel;
            if (this.AxisPanel != null)
            {
                this.AxisPanel.Axis = this;
            }

            this.AxisLine = this.GetTemplateChild("PART_AxisLine") as Line;
        }

        /// <summary>
        /// Measures to determine the axis element size based on the visibility state and return desired size.
        /// </summary>
        /// <param name="availableSize">The maximum size that can be returned by this method.</param>
        /// <returns>The size of the axis.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // The base result is discarded, and the returned size is computed here instead.
            base.MeasureOverride(availableSize);
            if (this.Gauge != null)
            {
                if (this.Gauge.Orientation == Orientation.Horizontal && double.IsInfinity(availableSize.Width))
                {
                    // An unbounded length, such as inside a ScrollViewer or StackPanel, falls back
                    // to 350 px along the axis.
                    availableSize.Width = 350;
                }
                else if (this.Gauge.Orientation == Orientation.Vertical && double.IsInfinity(availableSize.Height))
                {
                    availableSize.Height = 350;
                }

                // The size must be stored before UpdateAxis, because UpdateAxis returns early
                // while it is empty.
                this.AxisAvailableSize = availableSize;
                this.UpdateAxis();
                // Only when the gauge has no explicit size across the axis does the axis shrink to
                // what its elements need. Otherwise, it fills the available size.
                if (this.Gauge.Orientation == Orientation.Horizontal && double.IsNaN(this.Gauge.Height) ||
                    this.Gauge.Orientation == Orientation.Vertical && double.IsNaN(this.Gauge.Width))
                {
                   availableSize = this.GetAxisSize();
                }

                if (this.AxisPanel != null)
                {
                    this.AxisPanel.Height = availableSize.Height;
                    this.AxisPanel.Width = availableSize.Width;
                }
            }

            return availableSize;
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new LinearAxisAutomationPeer(this);
        }

        #endregion

        #region Dependency Property Changed Methods

        private static void OnMinMaxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                var minimum = axis.Minimum;
                var maximum = axis.Maximum;
                // The validated pair is written to ActualMinimum and ActualMaximum, while Minimum
                // and Maximum keep the values the user set.
                Utility.ValidateMinimumMaximumValue(ref minimum, ref maximum);
                axis.ActualMinimum = minimum;
                axis.ActualMaximum = maximum;
                axis.InvalidateMeasure();
            }
        }

        private static void OnIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                // NaN or 0 here means GenerateVisibleLabels computes an interval instead.
                axis.ActualInterval = axis.Interval;
                axis.UpdateAxis();
            }
        }

        private static void OnMinorTicksPerIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                // Minor tick points are regenerated with the labels, so a full element update is
                // needed rather than a re-measure.
                axis.UpdateAxisElements();
            }
        }

        private static void OnAxisLineThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnMaximumLabelsCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                // MaximumLabelsCount feeds the computed interval, so labels must be regenerated.
                axis.UpdateAxisElements();
            }
        }

        private static void OnLabelFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnLabelPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnTickPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnMajorTickLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnMinorTickLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnLabelTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnTickOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnLabelOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnShowTicksPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnShowLabelsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnShowAxisLineChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.InvalidateMeasure();
            }
        }

        private static void OnRangesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                // The old collection is detached so its later edits stop reaching this axis.
                if (e.OldValue != null)
                {
                    ((ObservableCollection<LinearGaugeRange>)e.OldValue).CollectionChanged -= axis.Ranges_CollectionChanged;
                }

                if (e.NewValue != null)
                {
                    ((ObservableCollection<LinearGaugeRange>)e.NewValue).CollectionChanged += axis.Ranges_CollectionChanged;
                }
            }
        }

        private static void OnBarPointersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                if (e.OldValue != null)
                {
                    ((ObservableCollection<BarPointer>)e.OldValue).CollectionChanged -= axis.BarPointers_CollectionChanged;
                }

                if (e.NewValue != null)
                {
                    ((ObservableCollection<BarPointer>)e.NewValue).CollectionChanged += axis.BarPointers_CollectionChanged;
                }
            }
        }

        private static void OnMarkerPointersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                if (e.OldValue != null)
                {
                    ((ObservableCollection<LinearMarkerPointer>)e.OldValue).CollectionChanged -= axis.MarkerPointers_CollectionChanged;
                }

                if (e.NewValue != null)
                {
                    ((ObservableCollection<LinearMarkerPointer>)e.NewValue).CollectionChanged += axis.MarkerPointers_CollectionChanged;
                }
            }
        }

        private static void OnUseRangeColorForAxisPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LinearAxis axis)
            {
                axis.UpdateLabelsAndTicks();
            }
        }

        private static void OnCornerStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The corner style only changes the line's shape, so the line is re-arranged and
            // nothing else.
            if (d is LinearAxis axis && axis.AxisPanel != null)
            {
                axis.AxisPanel.ArrangeAxisLine();
            }
        }
        #endregion

        #region Axis Line Style
        private static void OnAxisLineStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The style is applied only while the corners are flat. Otherwise, the line keeps its
            // current style.
            if (d is LinearAxis linearAxis && linearAxis.CornerStyle == CornerStyle.BothFlat && linearAxis.AxisLine != null)
            {
                linearAxis.AxisLine.Style = linearAxis.AxisLineStyle;
            }
        }
        #endregion

        #region Private Methods

        private static void MarkerPointersHeightWithNegativeOffset(ref double outsidePointerHeight, ref double insidePointerHeight, double actualAxisLineThickness, double pointerOffset, GaugeAnchor pointerPosition, double markerSize)
        {
            switch (pointerPosition)
            {
                case GaugeAnchor.Start:
                    // The Start anchor with a negative offset is used when the pull past the
                    // line's half-thickness pushes the marker outward. With a line of 6, an offset
                    // of −5 and a size of 8, this gives an outside height of 2 and an inside
                    // height of max(8−5−3, 0) = 0.
                    if (actualAxisLineThickness / 2 < Math.Abs(pointerOffset))
                    {
                        outsidePointerHeight = Math.Max(Math.Abs(pointerOffset) - (actualAxisLineThickness / 2), outsidePointerHeight);
                        if (markerSize > actualAxisLineThickness)
                        {
                            insidePointerHeight = Math.Max(Math.Max(markerSize - Math.Abs(pointerOffset) - (actualAxisLineThickness / 2), 0), insidePointerHeight);
                        }
                    }
                    else
                    {
                        // If the offset stays within the line's half-thickness, the marker still
                        // grows inward. With a size of 8, a line of 6 and an offset of −2, that is
                        // 8−3−2 = 3.
                        insidePointerHeight = Math.Max(markerSize - (actualAxisLineThickness / 2) + pointerOffset, insidePointerHeight);
                    }

                    break;
                case GaugeAnchor.Center:
                    // A centred marker moved outward. With a size of 10, a line of 6 and an offset
                    // of −1, the outside height is 2+1 = 3.
                    outsidePointerHeight = Math.Max(((markerSize - actualAxisLineThickness) / 2) + Math.Abs(pointerOffset), outsidePointerHeight);
                    if (markerSize > actualAxisLineThickness && Math.Abs(pointerOffset) < markerSize - actualAxisLineThickness)
                    {
                        // The inside part shrinks by the offset. In the same example, (10−6)/2−1 =
                        // 1 remains.
                        insidePointerHeight = Math.Max(((markerSize - actualAxisLineThickness) / 2) + pointerOffset, insidePointerHeight);
                    }

                    break;
                case GaugeAnchor.End:
                    // An End-anchored marker already lies fully outside, and a negative offset
                    // pushes it further. With a size of 8, a line of 6 and an offset of −2, this
                    // gives 8−3+2 = 7.
                    outsidePointerHeight = Math.Max(markerSize - (actualAxisLineThickness / 2) + Math.Abs(pointerOffset), outsidePointerHeight);
                    break;
                default:
                    break;
            }
        }

        private static void MarkerPointerHeightWithPositiveOffset(ref double outsidePointerHeight, ref double insidePointerHeight, double actualAxisLineThickness, double pointerOffset, GaugeAnchor pointerPosition, double markerSize)
        {
            switch (pointerPosition)
            {
                case GaugeAnchor.Start:
                    // A Start-anchored marker lies inside, and a positive offset pushes it deeper.
                    // With a size of 8, a line of 6 and an offset of 2, this gives 8−3+2 = 7.
                    insidePointerHeight = Math.Max(markerSize - (actualAxisLineThickness / 2) + pointerOffset, insidePointerHeight);
                    break;
                case GaugeAnchor.Center:
                    // A centred marker moved inward by the offset. With a size of 10, a line of 6
                    // and an offset of 1, the inside height is 2+1 = 3 and the outside height is
                    // 2−1 = 1.
                    insidePointerHeight = Math.Max(((markerSize - actualAxisLineThickness) / 2) + pointerOffset, insidePointerHeight);
                    if (markerSize > actualAxisLineThickness && pointerOffset < markerSize - actualAxisLineThickness)
                    {
                        outsidePointerHeight = Math.Max(((markerSize - actualAxisLineThickness) / 2) - pointerOffset, outsidePointerHeight);
                    }

                    break;
                case GaugeAnchor.End:
                    // An End-anchored marker pulled inward past the half-thickness. With a line of
                    // 6, an offset of 5 and a size of 8, this gives an inside height of 5−3 = 2
                    // and an outside height of max(8−5−3, 0) = 0.
                    if (actualAxisLineThickness / 2 < pointerOffset)
                    {
                        insidePointerHeight = Math.Max(pointerOffset - (actualAxisLineThickness / 2), insidePointerHeight);
                        if (markerSize > actualAxisLineThickness)
                        {
                            outsidePointerHeight = Math.Max(Math.Max(markerSize - pointerOffset - (actualAxisLineThickness / 2), 0), outsidePointerHeight);
                        }
                    }
                    else
                    {
                        // A small positive offset leaves most of the marker outside. With a size
                        // of 8, a line of 6 and an offset of 2, that is 8−3−2 = 3.
                        outsidePointerHeight = Math.Max(markerSize - (actualAxisLineThickness / 2) - pointerOffset, outsidePointerHeight);
                    }

                    break;
                default:
                    break;
            }
        }

        private static void MarkerPointersHeightWithoutOffset(ref double outsidePointerHeight, ref double insidePointerHeight, double actualAxisLineThickness, GaugeAnchor pointerPosition, double markerSize)
        {
            switch (pointerPosition)
            {
                case GaugeAnchor.Start:
                    // Start sits inside the line and End sits outside. Each reserves its size less
                    // the half of the line it overlaps, and never less than 0.
                    insidePointerHeight = Math.Max(Math.Max(0, markerSize - (actualAxisLineThickness / 2)), insidePointerHeight);
                    break;
                case GaugeAnchor.Center:
                    // A centred marker with no offset splits evenly. A size of 10 on a line of 6
                    // gives 2 on each side.
                    outsidePointerHeight = Math.Max(Math.Max(0, (markerSize / 2) - (actualAxisLineThickness / 2)), outsidePointerHeight);
                    insidePointerHeight = Math.Max(Math.Max(0, (markerSize / 2) - (actualAxisLineThickness / 2)), insidePointerHeight);
                    break;
                case GaugeAnchor.End:
                    outsidePointerHeight = Math.Max(Math.Max(0, markerSize - (actualAxisLineThickness / 2)), outsidePointerHeight);
                    break;
                default:
                    break;
            }
        }

        private double GetNiceInterval()
        {
            // Both NaN and 0 mean no interval was given, so one is computed from the available
            // length.
            if (double.IsNaN(this.Interval) || this.Interval == 0)
            {
                return this.CalculateAxisInterval();
            }

            return this.Interval;
        }

        private double CalculateAxisInterval()
        {
            double gaugeWidth, gaugeInterval;
            double elementsCount;
            gaugeInterval = 0;
            gaugeWidth = this.Gauge?.Orientation == Orientation.Horizontal ? this.AxisAvailableSize.Width : this.AxisAvailableSize.Height;
            double actualWidth = Math.Abs(this.ActualMaximum - this.ActualMinimum);
            // Target label count: MaximumLabelsCount per 100 px, and at least 1. For 350 px with
            // the default of 3, this is 10.5.
            elementsCount = Math.Max((gaugeWidth * this.MaximumLabelsCount) / 100, 1);
            gaugeInterval = actualWidth / elementsCount;
            // The interval is rounded to a power of ten and then to 10, 5, 2 or 1 times it. For
            // the range 0–100 and 10.5 labels, the raw interval is about 9.52 and powValue is 1. A
            // step of 10 gives 10 labels, which is within 10.5, so it is kept. A step of 5 gives
            // 20, so the loop stops and 10 is returned.
            double powValue = Math.Pow(10, Math.Floor(Math.Log10(gaugeInterval)));
            var values = new List<double> { 10, 5, 2, 1 };
            foreach (int value in values)
            {
                double calInterval = powValue * (int)value; 
                // The loop stops at the first candidate that would produce more labels than the
                // target, keeping the previous, larger step.
                if (elementsCount < (actualWidth / calInterval))
                {
                    break;
                }

                gaugeInterval = calInterval;
            }

            return gaugeInterval;
        }

        private void AddMinorTicksPoint(double position)
        {
            // The gap between minor ticks. An interval of 10 with 1 minor tick per interval gives
            // a step of 5, and with 4 it gives a step of 2.
            var calculatedInterval = this.ActualInterval / (this.MinorTicksPerInterval + 1);
            var majorCount = position + this.ActualInterval;
            var minorValue = position;
            var maximum = this.ActualMaximum;
            var minimum = this.ActualMinimum;
            // This runs only for the first call when the starting major value lies above the
            // minimum. It walks downward to fill minor ticks between the minimum and that value.
            if (this.MinorTickPoints.Count == 0 && minorValue > minimum)
            {
                var cal = position;
                while (cal > minimum && cal < maximum)
                {
                    // The major value itself is a major tick, so it is never recorded as a minor
                    // one.
                    if (cal != position)
                    {
                        this.MinorTickPoints.Add(cal);
                    }

                    cal = cal - calculatedInterval;
                    if (cal <= minimum || cal >= maximum)
                    {
                        break;
                    }
                }
            }

            while (minorValue < majorCount && minorValue < maximum)
            {
                // Minor ticks are kept only within the axis range and never on the major value
                // itself.
                if (minorValue != position && minimum <= minorValue && minorValue <= maximum)
                {
                    this.MinorTickPoints.Add(minorValue);
                }
                
                minorValue = minorValue + calculatedInterval;
                // This rounds to 8 decimals so accumulated floating-point error, such as
                // 9.999999999 against 10, snaps onto the next major value. Without it, a stray
                // minor tick could be added just below that value.
                if (Math.Round(minorValue * 100000000) / 100000000 >= majorCount)
                {
                    minorValue = majorCount;
                }
            }
        }

        private AxisLabelData GetAxisLabel(double value)
        {
            var label = new AxisLabelData() { Value = value };
            // Labels are formatted with the current culture, so separators follow the user's
            // locale. An empty format uses the default double formatting.
            var labelText = value.ToString(this.LabelFormat, CultureInfo.CurrentCulture);
            label.Text = labelText;
            return label;
        }

        private void CalculateAxisLineLength()
        {
            if (this.Gauge?.Orientation == Orientation.Horizontal)
            {
                // Example: a width of 350 with a first label 20 wide and a last label 30 wide
                // leaves 350−10−15 = 325 px of line.
                this.AxisLineLength = this.ShowLabels is true ? this.AxisAvailableSize.Width - (this.FirstLabelSize.Width / 2) - (this.LastLabelSize.Width / 2) : this.AxisAvailableSize.Width;
            }
            else
            {
                this.AxisLineLength = this.ShowLabels is true ? this.AxisAvailableSize.Height - (this.FirstLabelSize.Height / 2) - (this.LastLabelSize.Height / 2) : this.AxisAvailableSize.Height;
            }
        }

        private void CreateRanges()
        {
            foreach (var range in this.Ranges)
            {
                range.CreateRangePath();
            }
        }

        private void CreateBarPointers()
        {
            foreach (var pointer in this.BarPointers)
            {
                pointer.CreatePointer();
            }
        }

        private void CreateMarkerPointers()
        {
            foreach (var pointer in this.MarkerPointers)
            {
                pointer.CreatePointer();
            }
        }

        /// <summary>
        /// Determines the maximum length for the minor/major ticks, labels, rangepath and barpointer. 
        /// The returned length is used to calculate overall axis size and linear axis layout.
        /// </summary>
        /// <returns>Returns the axis size.</returns>
        private Size GetAxisSize()
        {
            // Every input here already accounts for visibility. Hidden ticks, labels or line
            // contribute 0.
            double tickMaxLength = this.GetActualMaxTickLength();
            double tickOffset = this.GetActualTickOffset();
            double labelMaxLength = this.GetLabelMaxLength();
            double labelOffset = this.GetActualLabelOffset();
            double actualAxisLineThickness = this.GetActualAxisLineThickness();
            GaugeLabelsPosition actualLabelPosition = this.GetActualLabelPosition();
            GaugeElementPosition actualTickPosition = this.GetActualElementPosition(this.TickPosition);
            double maxWidth;
            double outsideRangeHeight = 0;
            double insideRangeHeight = 0;
            this.GetRangeHeights(ref outsideRangeHeight, ref insideRangeHeight);
            double outsidePointerHeight = 0, insidePointerHeight = 0;
            this.GetBarPointersHeight(ref outsidePointerHeight, ref insidePointerHeight);
            double outsideMarkerHeight = 0.0, insideMarkerHeight = 0.0;
            this.GetMarkerPointersHeight(ref outsideMarkerHeight, ref insideMarkerHeight);
            // Ranges, bars and markers overlap on each side rather than stacking, so only the
            // largest on each side matters.
            var maxOutsideHeight = Math.Max(Math.Max(outsideRangeHeight, outsidePointerHeight), outsideMarkerHeight);
            var maxInsideHeight = Math.Max(Math.Max(insideRangeHeight, insidePointerHeight), insideMarkerHeight);
            var elementLabelSpace = labelMaxLength + labelOffset; 
            var elementTickSpace = tickMaxLength + tickOffset; 
            var maxElementLength = elementLabelSpace + elementTickSpace; 

            if (actualTickPosition == GaugeElementPosition.Cross)
            {
                // A crossing tick longer than the line sticks out (length − thickness)/2 on each
                // side. An 8 px tick on a 6 px line sticks out 1 on each side.
                if (actualAxisLineThickness < tickMaxLength)
                {
                    var tickIndependentHeight = (tickMaxLength - actualAxisLineThickness) / 2;
                    var crossElementHeight = tickIndependentHeight;
                    if (actualLabelPosition == GaugeLabelsPosition.Outside)
                    {
                        // Outside labels sit beyond the tick's protruding half. That space
                        // competes with outside elements, and the larger of the two wins.
                        tickIndependentHeight = tickIndependentHeight + elementLabelSpace;
                        tickIndependentHeight = maxOutsideHeight <= tickIndependentHeight ? tickIndependentHeight : maxOutsideHeight;
                        maxWidth = actualAxisLineThickness + tickIndependentHeight;
                        maxWidth = crossElementHeight <= maxInsideHeight ? maxWidth + maxInsideHeight : maxWidth + crossElementHeight;
                    }
                    else
                    {
                        tickIndependentHeight = maxOutsideHeight <= tickIndependentHeight ? tickIndependentHeight : maxOutsideHeight;
                        maxWidth = actualAxisLineThickness + tickIndependentHeight;
                        // Inside labels sit beyond the tick's protruding half on the inside. This
                        // is compared with the inside elements, and the larger wins.
                        maxWidth = maxInsideHeight <= (crossElementHeight + elementLabelSpace) ? crossElementHeight + elementLabelSpace + maxWidth : maxInsideHeight + maxWidth;
                    }
                }
                else
                {
                    if (actualLabelPosition == GaugeLabelsPosition.Outside)
                    {
                        // A tick no longer than the line adds nothing, so only the label space and
                        // the elements decide each side.
                        maxWidth = elementLabelSpace <= maxOutsideHeight ? maxOutsideHeight : elementLabelSpace;
                        maxWidth += actualAxisLineThickness + maxInsideHeight;
                    }
                    else
                    {
                        maxWidth = elementLabelSpace <= maxInsideHeight ? maxInsideHeight : elementLabelSpace;
                        maxWidth += actualAxisLineThickness + maxOutsideHeight;
                    }
                }
            }
            else
            {
                if (actualLabelPosition == GaugeLabelsPosition.Inside && actualTickPosition == GaugeElementPosition.Inside)
                {
                    maxWidth = actualAxisLineThickness + maxOutsideHeight;
                    // Labels and ticks on the same side stack. With a label 15 tall, a label
                    // offset of 5, a tick of 8 and a tick offset of 0, they need 28 unless
                    // elements need more.
                    maxWidth += maxInsideHeight > maxElementLength ? maxInsideHeight : maxElementLength;
                }
                else if (actualLabelPosition == GaugeLabelsPosition.Outside && actualTickPosition == GaugeElementPosition.Outside)
                {
                    maxWidth = actualAxisLineThickness + maxInsideHeight;
                    maxWidth += maxOutsideHeight > maxElementLength ? maxOutsideHeight : maxElementLength;
                }
                else
                {
                    // Labels and ticks on opposite sides, or labels set to Cross. Each side
                    // separately takes the larger of its own label or tick space and its elements.
                    maxWidth = actualAxisLineThickness;
                    if (actualLabelPosition == GaugeLabelsPosition.Outside)
                    {
                        maxWidth = maxWidth + (maxOutsideHeight < elementLabelSpace ? elementLabelSpace : maxOutsideHeight);
                    }

                    if (actualLabelPosition == GaugeLabelsPosition.Inside)
                    {
                        maxWidth = maxWidth + (maxInsideHeight < elementLabelSpace ? elementLabelSpace : maxInsideHeight);
                    }

                    if (actualTickPosition == GaugeElementPosition.Outside)
                    {
                        maxWidth = maxWidth + (maxOutsideHeight < elementTickSpace ? elementTickSpace : maxOutsideHeight);
                    }

                    if (actualTickPosition == GaugeElementPosition.Inside)
                    {
                        maxWidth = maxWidth + (maxInsideHeight < elementTickSpace ? elementTickSpace : maxInsideHeight);
                    }
                }
            }

            // The computed extent is across the axis. The length along the axis stays the
            // available size.
            return this.Gauge?.Orientation != Orientation.Horizontal ? new Size(maxWidth, this.AxisAvailableSize.Height) : new Size(this.AxisAvailableSize.Width, maxWidth);
        }


        private void Ranges_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the first added item is handled. An item that already has an axis keeps it.
            if (e.NewItems is { Count: > 0 } && e.NewItems[0] is LinearGaugeRange range && range != null && range.Axis == null)
            {
                range.Axis = this;
            }

            if (e.OldItems is { Count: > 0 } && e.OldItems[0] is LinearGaugeRange range1 && range1 != null)
            {
                range1.Axis = null;
            }
        }

        private void BarPointers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems is { Count: > 0 } && e.NewItems[0] is BarPointer barPointer && barPointer != null && barPointer.Axis == null)
            {
                // New pointers are flagged to animate when they are first attached.
                barPointer.CanAnimate = true;
                barPointer.Axis = this;
            }

            if (e.OldItems is { Count: > 0 } && e.OldItems[0] is BarPointer barPointer1 && barPointer1 != null)
            {
                barPointer1.Axis = null;
            }
        }

        private void MarkerPointers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems is { Count: > 0 } && e.NewItems[0] is LinearMarkerPointer linearMarkerPointer && linearMarkerPointer != null && linearMarkerPointer.Axis == null)
            {
                linearMarkerPointer.CanAnimate = true;
                linearMarkerPointer.Axis = this;
            }

            if (e.OldItems is { Count: > 0 } && e.OldItems[0] is LinearMarkerPointer linearMarkerPointer1 && linearMarkerPointer1 != null)
            {
                linearMarkerPointer1.Axis = null;
            }
        }
        #endregion
    }
}
