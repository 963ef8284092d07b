using Prism.Ioc;
using Prism.Modularity;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement;

public class RisikomanagementModule : IModule
{
    /// <summary>
    /// The three menu screens, the views they open and their sidebars. The view models are concrete
    /// and resolved per view, so each screen gets its own RisikolisteVm.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        containerRegistry.RegisterForNavigation<ContainerRisikoIdentifikation>();
        containerRegistry.RegisterForNavigation<ContainerRisikoAnalyse>();
        containerRegistry.RegisterForNavigation<ContainerRisikoBewaeltigung>();
        containerRegistry.RegisterForNavigation<RisikoDetail>();
        containerRegistry.RegisterForNavigation<RisikoImportWizard>();
        containerRegistry.RegisterForNavigation<RisikoIdentifikationFilter>();
        containerRegistry.RegisterForNavigation<RisikoAnalyseFilter>();
        containerRegistry.RegisterForNavigation<RisikoBewaeltigungFilter>();
    }

    /// <summary>
    /// No startup work is needed.
    /// </summary>
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
