/*
 * Contract for reacting in the map when the selected Anlageknoten changes, with a bindable
 * auto-zoom switch. It returns a flag, and errors go to the notifier.
 */
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Mapping;
using Valmedor.SambesiBackend.Dto.Gis;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

public interface ISelectedAnlageKnotenInGisChangedEventHandler: INotifyPropertyChanged
{
    bool IsAutoZoomEnabled { get; set; }
    Task<bool> OnSelectedAnlageknotenChangedAsync(IReadOnlyDictionary<KartenlayerDto, Layer> kartenlayers, IGisErrorNotifier errorNotifier, CancellationToken cancellationToken);
}
