using Prism.Ioc;
using Prism.Modularity;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;
using Valmedor.SambesiDesktop.Core.Controls.Kontakte;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Lokalisierung;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core
{
    public class CoreModule : IModule
    {
        /// <summary>
        /// Registers Core's services (shared state as singletons) and the views Core navigates to by type.
        /// </summary>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register(typeof(IValmedorStringLocalizer<>), typeof(ValmedorStringLocalizer<>));
            // The program may have registered it already for its Shell; a second singleton would split the navigation.
            if (!containerRegistry.IsRegistered<INavigationService>())
            {
                containerRegistry.RegisterSingleton<INavigationService, NavigationService>();
            }
            containerRegistry.Register<INavigator, Navigator>();
            containerRegistry.Register<IDetailAnsichtService, DetailAnsichtService>();
            containerRegistry.RegisterSingleton<IUiStateManager, UiStateManager>();
            // The Anlage tree's view model is the one place that knows the selected node.
            containerRegistry.RegisterSingleton<IAnlageBaumInfoService, NavigationAnlageBaumVm>();

            containerRegistry.RegisterForNavigation<EmptyView>();
            containerRegistry.RegisterForNavigation<ContainerEmpty>();
            containerRegistry.RegisterForNavigation<AddDokument>();
            containerRegistry.RegisterForNavigation<AddLink>();
            containerRegistry.RegisterForNavigation<EditDokument>();
            containerRegistry.RegisterForNavigation<EditLink>();
            containerRegistry.RegisterForNavigation<AddInMemoryDokument>();
            containerRegistry.RegisterForNavigation<AddInMemoryLink>();
            containerRegistry.RegisterForNavigation<KontaktAuswahlNestedDetail>();
        }

        /// <summary>
        /// Prism calls this after type registration; this module has no startup work here.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {

        }
    }
}
