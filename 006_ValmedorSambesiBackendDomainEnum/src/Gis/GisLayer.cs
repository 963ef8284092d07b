/*
 * Names the supported GIS layer kinds, numbered 1 to 11, and the ways a layer can authenticate.
 * EGisLayerAuthenticationType starts at 0, so an unset value means Basic.
 */
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiBackend.Domain.Enums.Gis
{
    public enum EGisLayerTyp
    {
        ArcGisTiledMapServiceLayer = 1,
        ArcGisLocalDynamicMapServiceLayer = 2,
        WmsLayer = 3,
        WmtsLayer = 4,
        ArcGisDynamicMapServiceLayer = 5,
        ArcGisOnline = 6,
        FeatureLayer = 7,
        WmsLayerList = 8,
        KmlLayer = 9,
        WfsLayer = 10,
        OgcApiFeaturesLayer = 11
    };

    public enum EGisLayerAuthenticationType
    {
        Basic = 0,
        Token = 1
    }
}
