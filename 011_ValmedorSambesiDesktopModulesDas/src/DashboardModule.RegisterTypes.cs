using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

namespace Valmedor.SambesiDesktop.Modules.Dashboard
{
    public partial class DashboardModule
    {
        /// <summary>
        /// Registers the plant-status dashboard and its "what's up" sidebar.
        /// </summary>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterForNavigation<ContainerAnlagezustand, ContainerAnlagezustandVm>();
            containerRegistry.RegisterForNavigation<WhatsUp, WhatsUpVm>();
        }
    }
}
