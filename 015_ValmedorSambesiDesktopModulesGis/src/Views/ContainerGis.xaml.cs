/*
 * Connects the map control to its view model: map events go straight to view-model handlers, taps
 * run feature identification, and zoom requests from the event aggregator move the map's
 * viewpoint.
 */
using Esri.ArcGISRuntime.UI.Controls;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Gis.Events;

namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

/// <summary>
/// The map screen: hands the map view's events to the view model, zooms on request and loads the map once.
/// </summary>
public sealed partial class ContainerGis : ContainerGisBase
{
    public ContainerGis(IRegionManager regionManager, INavigationService navigationService, ContainerGisVm viewModel, IEventAggregator eventAggregator)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();

        SambesiMapView.Loaded += ViewModel.SambesiMapViewLoaded;
        SambesiMapView.LayerViewStateChanged += ViewModel.LayerViewStateChanged;
        SambesiMapView.NavigationCompleted += ViewModel.MapViewNavigationCompleted;
        SambesiMapView.PointerMoved += ViewModel.PointerMoved;
        SambesiMapView.GeoViewTapped += IdentifyFeature;
        // ThreadOption.UIThread makes ZoomToGeometry run on the UI thread even when the event is
        // published from a background thread.
        eventAggregator.GetEvent<ZoomToGeometryEvent>().Subscribe(ZoomToGeometry, ThreadOption.UIThread);

        // Map loading starts only after all handlers above are attached, so events raised while
        // loading already reach the view model.
        ViewModel.LoadMapCommand.Execute();
    }

    private async void IdentifyFeature(object? sender, GeoViewInputEventArgs e)
    {
        await ViewModel.IdentifyFeature(sender!, e.Position);
    }

    private async void ZoomToGeometry(Esri.ArcGISRuntime.Geometry.Geometry geometry)
    {
        await SambesiMapView.SetViewpointGeometryAsync(geometry);
    }
}
