// Stand-in for the Syncfusion.Gauge.WinUI AxisLabelData (one axis label: value and text) that folder 024 (LinearAxis, RadialAxis) builds.
namespace Syncfusion.UI.Xaml.Gauges
{
    public class AxisLabelData
    {
        public double Value { get; set; }

        public string Text { get; set; }
    }
}
