/*
 * Declares a Prism module whose post-load initialization hook does nothing.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile;

public partial class ErsatzteileModule : IModule
{
    /// <summary>
    /// Prism calls this once the module loads; nothing is resolved here.
    /// </summary>
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
