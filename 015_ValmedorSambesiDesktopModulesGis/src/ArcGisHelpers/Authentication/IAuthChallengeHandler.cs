/*
 * ArcGIS challenge handler that also accepts a write-only error notifier.
 */
using Esri.ArcGISRuntime.Security;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Authentication;

public interface IAuthChallengeHandler: IChallengeHandler
{
    IGisErrorNotifier GisErrorNotifier { set; }
}
