using System.Collections.ObjectModel;
using Esri.ArcGISRuntime.Mapping;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;

/// <summary>
/// Map layers that share a group name, as listed in the layer choice.
/// </summary>
public class GroupedLayer
{
    public GroupedLayer(string groupName, ObservableCollection<Layer> layers)
    {
        GroupName = groupName;
        Layers = layers;
    }

    public string GroupName { get; }
    public ObservableCollection<Layer> Layers { get; }
}
