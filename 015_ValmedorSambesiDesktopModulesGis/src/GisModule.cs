/*
 * A partial Prism module whose OnInitialized callback receives the container provider and does
 * nothing with it.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Gis;

public partial class GisModule : IModule
{
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
