// Stand-in for the view-overlay parts of Esri's ArcGIS Runtime WinUI assembly that the 004 folder does not hold
// (OverlayItemsControl, MapOverlayPanel, OverlayItem, IViewOverlay, MapViewAutomationPeer). These files are
// compiled into 004's project (they use its ViewOverlayArrangeParameters, GeoView and OverlayItemsCollection).
// The panel places each overlay element at the screen point of its GeoView.ViewOverlayAnchor; nothing more.
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Esri.ArcGISRuntime.UI
{
    public interface IViewOverlay
    {
        void ArrangeOverlay(ViewOverlayArrangeParameters parameters);
    }
}

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>Holds the overlay elements shown on top of a GeoView.</summary>
    public class OverlayItemsControl : ItemsControl { }

    /// <summary>Wraps one overlay element inside the MapOverlayPanel.</summary>
    internal sealed class OverlayItem : Microsoft.UI.Xaml.Controls.Grid
    {
        internal OverlayItem(UIElement element) => Children.Add(element);
        internal UIElement Child => Children[0];
        internal void InvalidateAnchor() => (Parent as UIElement)?.InvalidateArrange();
    }

    internal sealed class MapOverlayPanel : Panel
    {
        internal delegate Point TransformDelegate(MapPoint location, out LocationVisibility visibility);

        private OverlayItemsControl _overlays;
        private Size _viewportSize;

        internal TransformDelegate TransformMethod { get; set; }
        internal Func<double> GetScaleMethod { get; set; }
        internal Func<Viewpoint> GetViewpointMethod { get; set; }

        internal void UpdateOverlays(OverlayItemsControl oldOverlays, OverlayItemsControl newOverlays)
        {
            if (oldOverlays != null)
                oldOverlays.Items.VectorChanged -= Items_VectorChanged;
            _overlays = newOverlays;
            if (newOverlays != null)
                newOverlays.Items.VectorChanged += Items_VectorChanged;
            Rebuild();
        }

        internal void UpdateViewport(SpatialReference spatialReference, double width, double height, bool isWrapAroundEnabled)
            => _viewportSize = new Size(width, height);

        private void Items_VectorChanged(Windows.Foundation.Collections.IObservableVector<object> sender, Windows.Foundation.Collections.IVectorChangedEventArgs e) => Rebuild();

        private void Rebuild()
        {
            Children.Clear();
            foreach (var element in _overlays?.Items.OfType<UIElement>() ?? [])
                Children.Add(new OverlayItem(element));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (var child in Children)
                child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (var item in Children.OfType<OverlayItem>())
            {
                var anchor = item.Child is FrameworkElement element ? GeoView.GetViewOverlayAnchor(element) : null;
                var visibility = LocationVisibility.NotVisible;
                var point = anchor != null && TransformMethod != null ? TransformMethod(anchor, out visibility) : new Point(double.NaN, double.NaN);
                if (item.Child is IViewOverlay overlay && GetViewpointMethod?.Invoke() is { } viewpoint)
                    overlay.ArrangeOverlay(new ViewOverlayArrangeParameters(viewpoint, _viewportSize, point, GetScaleMethod?.Invoke() ?? double.NaN, visibility));
                item.Visibility = visibility == LocationVisibility.NotVisible && anchor != null ? Visibility.Collapsed : Visibility.Visible;
                var origin = double.IsNaN(point.X) ? new Point(0, 0) : point;
                // The element's top-left corner is put on the anchor point whatever its
                // HorizontalAlignment and VerticalAlignment are, unlike ArcGIS Runtime, where
                // those alignments choose which part of the element sits on the anchor.
                item.Arrange(new Rect(origin, item.DesiredSize));
            }
            return finalSize;
        }
    }

    internal sealed class MapViewAutomationPeer : GeoViewAutomationPeer
    {
        internal MapViewAutomationPeer(MapView owner) : base(owner) { }
        protected override string GetClassNameCore() => nameof(MapView);
    }
}
