// Stand-in for the Syncfusion.Gauge.WinUI event args that folder 024 (pointers, SfLinearGauge, SfRadialGauge) raises and does not hold.
namespace Syncfusion.UI.Xaml.Gauges
{
    public class ValueChangedEventArgs : EventArgs
    {
        public double CurrentValue { get; internal set; }
    }

    public class ValueChangingEventArgs : EventArgs
    {
        public double CurrentValue { get; internal set; }

        public double PreviousValue { get; internal set; }

        public bool Cancel { get; set; }
    }

    public class AxisTappedEventArgs : EventArgs
    {
        public double CurrentValue { get; internal set; }
    }
}
