using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Gauges
{
    public enum GaugeLabelsPosition
    {
        /// <summary>
        /// Represents the label Position inside the axisLine.
        /// </summary>
        Inside,

        /// <summary>
        /// Represents the label Position outside the axisLine.
        /// </summary>
        Outside
    }

    /// <summary>
    /// Placement options for gauge elements. Unlike GaugeLabelsPosition, this one also offers
    /// Cross.
    /// </summary>
    public enum GaugeElementPosition
    {
        Inside,

        Outside,

        Cross
    }
}
