using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Core
{
    public class CoreModule : IModule
    {
        /// <summary>
        /// Prism calls this after type registration; this module has no startup work here.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {

        }
    }
}
