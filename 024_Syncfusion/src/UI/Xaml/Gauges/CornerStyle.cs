namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Chooses which ends of a marker are rounded. Each member's summary names the edges.
    /// </summary>
    public enum CornerStyle
    {
        /// <summary>
        /// Marker with non-rounded corners
        /// </summary>
        BothFlat,

        /// <summary>
        /// corners of marker's both the edges are round.
        /// </summary>
        BothCurve,
        
        /// <summary>
        /// marker with a non-rounded start edge and a rounded end edge.
        /// </summary>
        EndCurve,

        /// <summary>
        /// marker with a rounded start edge and a non-rounded end edge.
        /// </summary>
        StartCurve
    }
}
