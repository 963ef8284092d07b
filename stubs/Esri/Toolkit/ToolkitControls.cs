// Stand-in for the ArcGIS Runtime Toolkit controls that the Gis module's views use (Legend, ScaleLine): empty controls
// that show nothing. Compiled into 003's project (Esri.ArcGISRuntime.Toolkit.WinUI).
using Microsoft.UI.Xaml.Controls;

namespace Esri.ArcGISRuntime.Toolkit.UI.Controls
{
    public class Legend : Control { }

    public class ScaleLine : Control { }
}
