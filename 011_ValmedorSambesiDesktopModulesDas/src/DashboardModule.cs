/*
 * Prism module for the dashboard whose initialization step does nothing.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Dashboard
{
    public partial class DashboardModule : IModule
    {
        /// <summary>
        /// Prism calls this after type registration.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
