/*
 * Registers the logbook module's views for Prism navigation, so that each can be requested by its
 * type name.
 */
using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch;

public partial class BetriebsbuchModule
{
    /// <summary>
    /// Registers the logbook container, its filter panel and the detail views it navigates to.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        containerRegistry.RegisterForNavigation<ContainerBetriebsbuch, ContainerBetriebsbuchVm>();
        containerRegistry.RegisterForNavigation<BetriebsbuchListeFilter, BetriebsbuchListeFilterVm>();
        // Unlike the container and the filter panel, the three detail views are registered without
        // a view model type.
        containerRegistry.RegisterForNavigation<BetriebsbuchEintragDetail>();
        containerRegistry.RegisterForNavigation<PersonalDetail>();
        containerRegistry.RegisterForNavigation<FahrtDetail>();
    }
}
