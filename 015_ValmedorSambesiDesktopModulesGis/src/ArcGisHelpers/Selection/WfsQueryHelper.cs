/*
 * Queries a WFS feature table for features whose key field equals a given object id. It does this
 * by sending a WFS 2.0 GetFeature request with an equality filter and returning the populated
 * result.
 */
using System.Security;

using Esri.ArcGISRuntime.Data;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

public static class WfsQueryHelper
{
    public static async Task<FeatureQueryResult> QueryFeatureFromWfsServiceAsync(WfsFeatureTable wfsFeatureTable, Field field, string gisObjektId,
        CancellationToken cancellationToken)
    {
        // The object id is XML-escaped, so "A&B" is sent as "A&amp;B" and stays literal text. The
        // table and field names are inserted as they are.
        return await wfsFeatureTable.PopulateFromServiceAsync($"""
           <wfs:GetFeature service="WFS" version="2.0.0"
             xmlns:wfs="http://www.opengis.net/wfs/2.0"
             xmlns:fes="http://www.opengis.net/fes/2.0">
             <wfs:Query typeNames="{wfsFeatureTable.TableName}">
               <fes:Filter>
                 <fes:PropertyIsEqualTo>
                   <fes:PropertyName>{field.Name}</fes:PropertyName>
                   <fes:Literal>{SecurityElement.Escape(gisObjektId)}</fes:Literal>
                 </fes:PropertyIsEqualTo>
               </fes:Filter>
             </wfs:Query>
           </wfs:GetFeature>
           """, false, cancellationToken);
    }
}
