/*
 * Makes the maintenance module's views navigable through Prism, so regions can open them by name.
 * The registrations come in four groups: menu screens, their tab lists, the sidebar filters and
 * the details. Where a view model type is given, the registration binds that view model to the
 * view for navigation. The task detail is registered for navigation like the other details, and
 * its type is also stored in the shared GlobalDetailViews setting. Registration order within a
 * group carries no meaning; each line only adds one navigable view.
 */
using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung;

public partial class InstandhaltungModule
{
    /// <summary>
    /// Registers the six maintenance screens, their tabs, sidebar filters and the details they open. Views that
    /// take no view model in their constructor get theirs through the view model locator.
    /// </summary>
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        // Screens of the main menu
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungDefinieren>();
        // Planen, Durchfuehren, Kontrollieren and Historie are registered together with their view
        // model type, unlike Definieren above and Messwerte below.
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungPlanen, ContainerInstandhaltungPlanenVm>();
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungDurchfuehren, ContainerInstandhaltungDurchfuehrenVm>();
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungKontrollieren, ContainerInstandhaltungKontrollierenVm>();
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungHistorie, ContainerInstandhaltungHistorieVm>();
        // Like Definieren, Messwerte is registered by view type alone.
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungMesswerte>();

        // Tabs of the screens
        containerRegistry.RegisterForNavigation<PlanungListe>();
        // The tab lists get no view model type here; each becomes navigable under its type name.
        containerRegistry.RegisterForNavigation<ChecklistePlanenListe>();
        containerRegistry.RegisterForNavigation<ChecklisteDurchfuehrenListe>();
        containerRegistry.RegisterForNavigation<PendenzenDurchfuehrenListe>();
        containerRegistry.RegisterForNavigation<ChecklisteKontrollierenListe>();
        containerRegistry.RegisterForNavigation<PendenzenKontrollierenListe>();
        containerRegistry.RegisterForNavigation<AufgabenHistorieListe>();

        // Sidebar filters
        containerRegistry.RegisterForNavigation<InstandhaltungDefinierenFilter, InstandhaltungDefinierenFilterVm>();
        // Each sidebar filter is paired with its own view model type, so every filter instance
        // gets a matching view model on navigation.
        containerRegistry.RegisterForNavigation<MesswertAuswahlFilter, MesswertAuswahlFilterVm>();
        containerRegistry.RegisterForNavigation<PlanungListeFilter, PlanungListeFilterVm>();
        containerRegistry.RegisterForNavigation<ChecklistePlanenListeFilter, ChecklistePlanenListeFilterVm>();
        containerRegistry.RegisterForNavigation<ChecklisteDurchfuehrenListeFilter, ChecklisteDurchfuehrenListeFilterVm>();
        containerRegistry.RegisterForNavigation<PendenzenDurchfuehrenListeFilter, PendenzenDurchfuehrenListeFilterVm>();
        containerRegistry.RegisterForNavigation<ChecklisteKontrollierenListeFilter, ChecklisteKontrollierenListeFilterVm>();
        containerRegistry.RegisterForNavigation<PendenzenKontrollierenListeFilter, PendenzenKontrollierenListeFilterVm>();
        containerRegistry.RegisterForNavigation<AufgabenHistorieListeFilter, AufgabenHistorieListeFilterVm>();
        // The Messwerte and Messdaten screens each have their own filter registration.
        containerRegistry.RegisterForNavigation<InstandhaltungMesswerteFilter, InstandhaltungMesswerteFilterVm>();
        containerRegistry.RegisterForNavigation<InstandhaltungMessdatenFilter, InstandhaltungMessdatenFilterVm>();

        // Details
        containerRegistry.RegisterForNavigation<AufgabeDetail>();
        // Stores the task detail's view type in a static shared setting, so any code reading
        // GlobalDetailViews.AufgabeDetail gets this type.
        Core.Navigation.GlobalDetailViews.AufgabeDetail = typeof(AufgabeDetail);
        // The multi-edit variant is a separate view; the task list opens it when more than one
        // task is selected for editing.
        containerRegistry.RegisterForNavigation<AufgabeDetailMultiEdit>();
        containerRegistry.RegisterForNavigation<MesswertAuswahlNestedDetail>();
        containerRegistry.RegisterForNavigation<MesswertRegelNestedDetail>();
        // Named with its namespace, since no using directive covers the BetriebsPlanungWizard
        // namespace.
        containerRegistry.RegisterForNavigation<Views.Planen.BetriebsPlanungWizard.BetriebsPlanungWizard>();
        containerRegistry.RegisterForNavigation<RevisionsPlanungWizard>();
        containerRegistry.RegisterForNavigation<ChecklistenDefinitionNestedDetail>();
        containerRegistry.RegisterForNavigation<PendenzDurchfuehrungDetail>();
        containerRegistry.RegisterForNavigation<AufgabeKontrollierenDetail>();
        containerRegistry.RegisterForNavigation<MesswertDetail>();
        containerRegistry.RegisterForNavigation<MesswertDetailMultiEdit>();
        // ContainerInstandhaltungMessdaten is registered in the details group, not with the menu
        // screens.
        containerRegistry.RegisterForNavigation<ContainerInstandhaltungMessdaten>();
        containerRegistry.RegisterForNavigation<MessdatenDetail>();
    }
}
