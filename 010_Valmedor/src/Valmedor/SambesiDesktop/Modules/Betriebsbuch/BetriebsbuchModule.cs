/*
 * Acts as a Prism module; its OnInitialized hook leaves the container untouched.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch;

public partial class BetriebsbuchModule : IModule
{
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
