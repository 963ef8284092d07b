/*
 * Lists two ways to place an annotation: by angle or by axis value.
 */
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Gauges
{
    public enum AnnotationDirection
    {
        Angle,

        AxisValue
    }
}
