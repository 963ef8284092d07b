/*
 * Lets Prism load this class as a module through its IModule interface.
 */
using Prism.Ioc;
using Prism.Modularity;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen
{
    public partial class EinstellungenModule : IModule
    {
        /// <summary>
        /// Prism calls this on module load; the empty body does nothing.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
