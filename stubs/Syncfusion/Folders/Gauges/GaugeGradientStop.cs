// Stand-in for the Syncfusion.Gauge.WinUI GaugeGradientStop (a colour at an axis value) that folder 024 (ranges, axes) uses.
using Windows.UI;

namespace Syncfusion.UI.Xaml.Gauges
{
    public class GaugeGradientStop
    {
        private double? actualValue;

        public Color Color { get; set; }

        public double Value { get; set; }

        /// <summary>
        /// The value the stop is drawn at: Value, unless the axis has moved it into its range.
        /// </summary>
        internal double ActualValue
        {
            get => this.actualValue ?? this.Value;
            set => this.actualValue = value;
        }
    }
}
