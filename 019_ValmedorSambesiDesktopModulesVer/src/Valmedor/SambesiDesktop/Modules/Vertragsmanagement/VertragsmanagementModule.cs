/*
 * Registers this class as a Prism module whose initialization hook does nothing.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement;

public partial class VertragsmanagementModule : IModule {
    public void OnInitialized(IContainerProvider containerProvider) {
    }
}
