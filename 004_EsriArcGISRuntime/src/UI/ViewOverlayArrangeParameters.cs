using Esri.ArcGISRuntime.Mapping;
using Windows.Foundation;
#if __MAUI__
using LocationVisibility = Esri.ArcGISRuntime.Toolkit.Services.LocationVisibility;
#else
using LocationVisibility = Esri.ArcGISRuntime.UI.LocationVisibility;
#endif

namespace Esri.ArcGISRuntime.UI
{
    public class ViewOverlayArrangeParameters
    {
        internal ViewOverlayArrangeParameters(Viewpoint extent, Size size, Point anchor, double scale, LocationVisibility visibility)
        {
            Viewpoint = extent;
            ViewportSize = size;
            OverlayAnchor = anchor;
            Visibility = visibility;
            Scale = scale;
        }

        public Viewpoint Viewpoint { get; private set; }
        public Size ViewportSize { get; private set; }
        public Point OverlayAnchor { get; private set; }
        public double Scale { get; private set; }
        public LocationVisibility Visibility { get; private set; }
    }
}
