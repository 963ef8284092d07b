/*
 * Enumerates five shape kinds: circle, diamond, two triangles and rectangle.
 */
namespace Syncfusion.UI.Xaml.Gauges
{
    public enum GaugeShapeType
    {
        Circle,
        
        Diamond,

        InvertedTriangle,

        Rectangle,

        Triangle
    }

}
