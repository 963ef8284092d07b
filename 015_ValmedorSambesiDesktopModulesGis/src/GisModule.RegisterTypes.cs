using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Authentication;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Identify;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.LayerManager;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;
using Valmedor.SambesiDesktop.Modules.Gis.Views;

namespace Valmedor.SambesiDesktop.Modules.Gis;

public partial class GisModule
{
    /// <summary>
    /// Registers the map screen and its helpers. The map view model, the feature identifier and the asset node
    /// handler share one feature selection; each map view model gets its own challenge handler, which it hands
    /// to the ArcGIS runtime.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        containerRegistry.RegisterSingleton<IFeatureSelection, FeatureSelection>();
        containerRegistry.RegisterSingleton<IGisLayerManager, GisLayerManager>();
        containerRegistry.RegisterSingleton<IFeatureIdentifier, FeatureIdentifier>();
        containerRegistry.RegisterSingleton<ISelectedAnlageKnotenInGisChangedEventHandler, SelectedAnlageKnotenInGisChangedEventHandler>();
        containerRegistry.Register<IAuthChallengeHandler, AuthChallengeHandler>();

        containerRegistry.RegisterForNavigation<ContainerGis, ContainerGisVm>();
    }
}
