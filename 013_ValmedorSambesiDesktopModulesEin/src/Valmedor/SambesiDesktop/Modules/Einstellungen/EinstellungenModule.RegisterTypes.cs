/*
 * Registers the settings module's views with Prism for navigation. Each call keys a view by its
 * type name, so a navigation request has to use exactly that name. The calls with two type
 * arguments also map the view to the named view model, which overrides the naming convention.
 * Registration does not bind a view to a region; the region comments only record where each view
 * is meant to be shown, and the navigation call picks the region.
 */
using Prism.Ioc;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ersatzteile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Grunddaten;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Mobile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen
{
    public partial class EinstellungenModule
    {
        /// <summary>
        /// Registers every view the settings navigate to, under its type name. Views whose
        /// view model is not injected get it by the "{View}Vm" convention.
        /// </summary>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // MainRegion
            containerRegistry.RegisterForNavigation<ContainerEinstellungen>();

            // EinstellungenRegion: settings containers
            containerRegistry.RegisterForNavigation<ContainerBenutzerverwaltung>();
            // The one-argument calls name no view model here. Such a view either takes its view
            // model in its constructor or gets one from the view model locator.
            containerRegistry.RegisterForNavigation<ContainerBereichEinstellungen>();
            // The explicit pairing fixes ContainerBetriebsbuchEinstellungenVm as this view's view
            // model, whatever its name would resolve to by convention.
            containerRegistry.RegisterForNavigation<ContainerBetriebsbuchEinstellungen, ContainerBetriebsbuchEinstellungenVm>();
            containerRegistry.RegisterForNavigation<ContainerEreignisseEinstellungen, ContainerEreignisseEinstellungenVm>();
            containerRegistry.RegisterForNavigation<ContainerErsatzteileEinstellungen>();
            containerRegistry.RegisterForNavigation<ContainerGrunddatenEinstellungen, ContainerGrunddatenEinstellungenVm>();
            containerRegistry.RegisterForNavigation<ContainerInstandhaltungEinstellungen, ContainerInstandhaltungEinstellungenVm>();
            containerRegistry.RegisterForNavigation<ContainerMobileEinstellungen>();
            // The key is "ContainerPapierkorb", so navigation to this container must use that
            // exact string.
            containerRegistry.RegisterForNavigation<ContainerPapierkorb>();
            containerRegistry.RegisterForNavigation<ContainerVertragsmanagementEinstellungen, ContainerVertragsmanagementEinstellungenVm>();
            containerRegistry.RegisterForNavigation<KontakttypenListe>();

            // EinstellungenRegion: details and nested details
            containerRegistry.RegisterForNavigation<BenutzerDetail>();
            // Nested details share the same flat name space as the containers. A view type name
            // therefore has to stay unique among the registered views, or two registrations would
            // compete for one key.
            containerRegistry.RegisterForNavigation<AnlagenAuswahlNestedDetail>();
            containerRegistry.RegisterForNavigation<BereichEinstellungenDetail>();
            containerRegistry.RegisterForNavigation<KonfigurationBetriebsbuchDetail>();
            containerRegistry.RegisterForNavigation<BetriebsbuchMesswertNestedDetail>();
            containerRegistry.RegisterForNavigation<EinstellungenMesswertAuswahlNestedDetail>();
            containerRegistry.RegisterForNavigation<BetriebsbuchMaterialDetail>();
            containerRegistry.RegisterForNavigation<BetriebsbuchAuftraggeberDetail>();
            containerRegistry.RegisterForNavigation<EreignisgruppeDetail>();
            containerRegistry.RegisterForNavigation<DienstDetail>();
            containerRegistry.RegisterForNavigation<DienstBenutzerAuswahlNestedDetail>();
            containerRegistry.RegisterForNavigation<AufgabeProzessDetail>();
            containerRegistry.RegisterForNavigation<KontakttypDetail>();
            containerRegistry.RegisterForNavigation<EntschaedigungsvorlageDetail>();
            // BetragDetail receives its BetragDetailVm through its constructor, so it needs no
            // view model pairing here.
            containerRegistry.RegisterForNavigation<BetragDetail>();
            containerRegistry.RegisterForNavigation<IndexDetail>();
            containerRegistry.RegisterForNavigation<IndexWertDetail>();
            containerRegistry.RegisterForNavigation<GemeindeDetail>();

            // ContentEinstellungenBetriebstagebuchRegion
            containerRegistry.RegisterForNavigation<AnlagenListe>();
            containerRegistry.RegisterForNavigation<MaterialListe>();
            containerRegistry.RegisterForNavigation<AuftraggeberListe>();

            // ContentEinstellungenEreignisseRegion
            containerRegistry.RegisterForNavigation<EditEreignisseAllgemeinDetail>();
            // EreignisgruppenListe and EreignisgruppeDetail are separate keys: the list lives in
            // the Ereignisse content region, while the detail is registered with the
            // EinstellungenRegion details above.
            containerRegistry.RegisterForNavigation<EreignisgruppenListe>();

            // ContentEinstellungenInstandhaltungRegion
            containerRegistry.RegisterForNavigation<EditInstandhaltungAllgemeinDetail>();
            containerRegistry.RegisterForNavigation<DiensteListe>();
            containerRegistry.RegisterForNavigation<AufgabeProzessListe>();

            // ContentEinstellungenVertragsmanagementRegion
            containerRegistry.RegisterForNavigation<EditVertraegeAllgemeinDetail>();
            // EntschaedigungsvorlageListe opens EntschaedigungsvorlageDetail in
            // EinstellungenRegion for add and edit. That flow needs both this registration and the
            // detail registration above, and the view takes its view model through its
            // constructor.
            containerRegistry.RegisterForNavigation<EntschaedigungsvorlageListe>();
            containerRegistry.RegisterForNavigation<IndexListe>();
            containerRegistry.RegisterForNavigation<GemeindeListe>();

            // Sidebar of the measured-value picker
            containerRegistry.RegisterForNavigation<EinstellungenMesswertAuswahlFilter, EinstellungenMesswertAuswahlFilterVm>();
        }
    }
}
