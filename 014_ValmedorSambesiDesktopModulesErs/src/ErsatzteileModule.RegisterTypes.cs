using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile;

public partial class ErsatzteileModule
{
    /// <summary>
    /// Registers the spare-part and storage screens, their sidebar filters and the details they open. Views that
    /// take no view model in their constructor get theirs through the view model locator.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        // Screens
        containerRegistry.RegisterForNavigation<ContainerErsatzteilliste>();
        containerRegistry.RegisterForNavigation<ContainerLager>();

        // Sidebar filters
        containerRegistry.RegisterForNavigation<ErsatzteillisteFilter, ErsatzteillisteFilterVm>();
        containerRegistry.RegisterForNavigation<ErsatzteilHistorieFilter, ErsatzteilHistorieFilterVm>();
        containerRegistry.RegisterForNavigation<AnlageKnotenAuswahlFilter, AnlageKnotenAuswahlFilterVm>();

        // Details
        containerRegistry.RegisterForNavigation<ErsatzteilDetail>();
        containerRegistry.RegisterForNavigation<LagerDetail>();
        containerRegistry.RegisterForNavigation<LagerAuswahlNestedDetail>();
        containerRegistry.RegisterForNavigation<AnlageknotenAuswahlNestedDetail>();
    }
}
