namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Sets how an annotation aligns to its position, whether that position is an angle or an axis
    /// value.
    /// </summary>
    public enum GaugeAnchor
    {
        /// <summary>
        /// Place the annotation at the start of the given position (angle or axis value).
        /// </summary>
        Start,

        /// <summary>
        /// Place the annotation at the center of the given position (angle or axis value).
        /// </summary>
        Center,

        /// <summary>
        /// Place the annotation at the end of the given position (angle or axis value).
        /// </summary>
        End
    }
}
