/*
 * Registers the module with the Prism container: two singletons that hold state shared across
 * views, and the views that region navigation can reach.
 */
using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement;

public partial class VertragsmanagementModule
{
    /// <summary>
    /// The selected contract party is shared by the navigation and the list screens; the views are the
    /// ones the menu, the lists and the sidebars navigate to.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        // One instance, so the navigation view model and the list screens see the same selected
        // party; a per-resolve registration would give each screen its own empty selection.
        containerRegistry.RegisterSingleton<IVertragsparteiInfoService, VertragsparteiInfoService>();
        // NavigationVertragsmanagement resolves its view model in every new instance, so this
        // singleton keeps the loaded groups and _isLoaded across them, and the parties load once
        // per run.
        containerRegistry.RegisterSingleton<NavigationVertragsmanagementVm>();

        // Each view is registered under its type name, which navigation requests must then use.
        containerRegistry.RegisterForNavigation<ContainerVertragserfassung>();
        containerRegistry.RegisterForNavigation<ContainerVertragsabwicklung>();
        containerRegistry.RegisterForNavigation<VertragDetail>();
        containerRegistry.RegisterForNavigation<FinanzentschaedigungDetail>();
        containerRegistry.RegisterForNavigation<SachArbeitsentschaedigungDetail>();
        containerRegistry.RegisterForNavigation<VertragspartnerAuswahlNestedDetail>();
        containerRegistry.RegisterForNavigation<EditFinanzentschaedigungAbwicklung>();
        containerRegistry.RegisterForNavigation<EditSachArbeitsentschaedigungAbwicklung>();
        containerRegistry.RegisterForNavigation<VertragsabwicklungFilter>();
    }
}
