// Stand-in for Esri.ArcGISRuntime.RealTime (ArcGIS Runtime live data entities): no stream service feeds them.
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.RealTime
{
    public class DynamicEntity : GeoElement
    {
        public IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
        public Geometry.Geometry Geometry { get; set; }
        public event EventHandler<DynamicEntityChangedEventArgs> DynamicEntityChanged;
    }

    public sealed class DynamicEntityChangedEventArgs : EventArgs { }
}
