/*
 * Runs each maintenance screen's view model against the backend fixture's HTTP client, with
 * recording fakes for commands, navigation and message boxes, then checks the smaller rules the
 * screens rely on. Most lists are filled after a filter view model is built or a filter event is
 * published, and the test then polls with Until for the seeded rows. Navigation is recorded
 * instead of performed, so tests assert on the view type and the parameters. Dates relative to
 * today come from the backend, and HeuteIstAsync sets that date per test.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Historie;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Enums;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;
using Xunit;
using static SambesiDesktop.Tests.RisikoTests;

namespace SambesiDesktop.Tests;

/// <summary>
/// Maintenance (part 016): the six screens through their view models with the real client against the backend
/// stand-in, then the rules they rest on.
/// </summary>
[Collection("Backend")]
public class InstandhaltungTests(BackendFixture fixture)
{
    /// <summary>
    /// All command creators report to this handler, so failures from any screen end up in one list.
    /// </summary>
    private readonly RecordingCommandHandler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly FakeBenutzerInfoService _benutzerInfo = new();
    /// <summary>
    /// The tree selection is node 7 under root 1, and seeded rows use AnlageKnotenId 7 so that they
    /// fall under it.
    /// </summary>
    private readonly FakeAnlageBaumInfoService _anlageBaum = new() { SelectedAnlageKnotenId = 7, SelectedRootAnlageKnotenId = 1 };
    private readonly RecordingNavigator _navigator = new();
    private readonly EventAggregator _events = new();

    /// <summary>
    /// Each access builds a new instance, and all of them share the same recording handler and
    /// navigator.
    /// </summary>
    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);
    private static FakeStringLocalizer<LocInstandhaltung> Loc => new();
    private DetailAnsichtService DetailAnsicht => new(_navigator);

    /// <summary>
    /// Sets the backend's today, so the date ranges the screens compute are fixed.
    /// </summary>
    private Task HeuteIstAsync(DateTime heute) =>
        fixture.Client.PutAsync("allgemein/datetimecalculation/today", new DateDto { Date = heute }, CancellationToken.None);

    /// <summary>
    /// GoBack reports the region name, as the Backs assertion in the Messwerte test shows. The
    /// other arguments are left null.
    /// </summary>
    private NavigationContext Navigation(NavigationParameters parameters) =>
        new(new RegionNavigationService(null!, new RegionNavigationJournal()) { Region = new SingleActiveRegion { Name = "MainRegion" } }, null!, parameters);

    // --- the six screens ---

    [Fact]
    public async Task Definieren_ListeOeffnetNeueEinzelneUndMehrereAufgabenUndDetailSpeichertMitPlanung()
    {
        // Both tasks are seeded on node 7, the node selected in the tree fake.
        await fixture.SeedAsync("instandhaltung/aufgabedefinition", new AufgabenDefinitionAnlageBaumDto { JobId = 11, Bezeichnung = "Seil prüfen", AnlageKnotenId = 7 });
        await fixture.SeedAsync("instandhaltung/aufgabedefinition", new AufgabenDefinitionAnlageBaumDto { JobId = 12, Bezeichnung = "Rollen schmieren", AnlageKnotenId = 7 });
        var vm = new ContainerInstandhaltungDefinierenVm(Commands, CommandsAsync, fixture.Client, _anlageBaum, _benutzerInfo, DetailAnsicht, Loc, _events);

        // The filter view model is built only for its effect through the event aggregator, and the
        // list is awaited afterwards.
        _ = new InstandhaltungDefinierenFilterVm(Commands, _events);
        await Until(() => vm.Aufgaben.Count(a => a.JobId is 11 or 12) == 2);
        // Three navigations follow: add, edit with one selection, and edit with two selections.
        vm.AddAufgabeCommand.Execute();
        vm.SelectedItems.Add(vm.Aufgaben.First(a => a.JobId == 11));
        vm.EditAufgabeCommand.Execute();
        vm.SelectedItems.Add(vm.Aufgaben.First(a => a.JobId == 12));
        vm.EditAufgabeCommand.Execute();

        // One selection opens the single detail, and two selections open the multi edit.
        Assert.Equal([typeof(AufgabeDetail), typeof(AufgabeDetail), typeof(AufgabeDetailMultiEdit)], _navigator.Navigations.Select(n => n.ViewType));
        // A new task receives the selected node 7, and editing passes the task id 11.
        Assert.Equal(7, _navigator.Navigations[0].Parameters["AnlageKnotenId"]);
        Assert.Equal(11, _navigator.Navigations[1].Parameters["IdForEdit"]);

        // Sets the defaults the backend returns for a new task on node 7.
        await fixture.Client.PutAsync("instandhaltung/aufgabedefinition/default", new AufgabeDto { AnlageKnotenId = 7 }, CancellationToken.None);
        var detail = new AufgabeDetailVm(CommandsAsync, Commands, new AufgabeDetailContentVm(fixture.Client, Commands, CommandsAsync, _messageBox, Loc, DetailAnsicht),
            _messageBox, new FakeStringLocalizer<LocCore>(), _navigator, fixture.Client, _benutzerInfo);
        // Only AnlageKnotenId is passed, so the detail opens a new task.
        await detail.InitializeAsync(new NavigationParameters { { "AnlageKnotenId", 7 } });
        detail.ContentViewModel.Model.Bezeichnung = "Bremse testen";
        detail.ContentViewModel.Model.AufgabeStrategieTypId = EAufgabeStrategieTyp.Einmalig;
        // Choosing Einmalig swaps in the one-time planning content asynchronously, so the test
        // waits for it before saving.
        await Until(() => ((AufgabeDetailContentVm)detail.ContentViewModel).PlanungViewModel is PlanungEinmaligContentVm);
        detail.SaveCommand.Execute();
        // Save keeps the detail open and switches it to Edit mode once the record has been stored.
        await Until(() => detail.ViewMode == EDetailViewMode.Edit);

        var gespeichert = await fixture.Client.GetSingleAsync<AufgabeDto>($"instandhaltung/aufgabedefinition/{detail.ContentViewModel.Model.Id}", CancellationToken.None);
        // The task is read back by its new id, with the name that was entered and the node from
        // the defaults.
        Assert.Equal(("Bremse testen", 7), (gespeichert.Bezeichnung, gespeichert.AnlageKnotenId));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Planen_ListeMitStatusfilterUndBetriebsplanungsAssistentLaedtUndPrueft()
    {
        // A Betrieb planning with status Geplant, so it can be edited.
        await fixture.SeedAsync("instandhaltung/planen/planungen", new PlanungenAnlageBaumDto { PlanungId = 21, PlanungTypId = EPlanungTyp.Betrieb, PlanungStatusId = EPlanungStatus.Geplant });
        var liste = new PlanungListeVm(Commands, CommandsAsync, Loc, _anlageBaum, fixture.Client, _benutzerInfo, DetailAnsicht, _events);

        _ = new PlanungListeFilterVm(Commands, _events);
        await Until(() => liste.Planungen.Any(p => p.PlanungId == 21));
        liste.AddBetriebsPlanungCommand.Execute();
        liste.SelectedItems.Add(liste.Planungen.First(p => p.PlanungId == 21));
        liste.EditPlanungCommand.Execute();
        // Adding a planning and editing it both open the wizard, and the edit passes the planning
        // id 21.
        Assert.Equal([typeof(BetriebsPlanungWizard), typeof(BetriebsPlanungWizard)], _navigator.Navigations.Select(n => n.ViewType));
        Assert.Equal(21, _navigator.Navigations[1].Parameters["IdForEdit"]);

        await fixture.SeedAsync("instandhaltung/checklistendefinition/betrieb", new ChecklistenDefinitionDto { Bezeichnung = "Täglich", ChecklistenTypId = EChecklistenTyp.Taeglich });
        // The defaults for a new Betrieb planning are the name Winter and the period from 1
        // December 2026 to 15 April 2027, which the wizard must take over.
        await fixture.Client.PutAsync("instandhaltung/planen/planungen/betrieb/default",
            new BetriebsPlanungDto { Bezeichnung = "Winter", StartDatum = new DateTime(2026, 12, 1), EndDatum = new DateTime(2027, 4, 15) }, CancellationToken.None);
        var wizard = new BetriebsPlanungWizardVm(Loc, Commands, CommandsAsync, _navigator, fixture.Client, _messageBox, null!, _anlageBaum);
        // Empty parameters open the wizard for a new planning, which loads the defaults.
        wizard.OnNavigatedTo(Navigation(new NavigationParameters()));
        // Polling stops early on a failure, so the next assertion reports that failure instead of
        // a timeout.
        await Until(() => (wizard.PlanungBezeichnung == "Winter" && !wizard.IsBusy) || _handler.Failures.Any());
        Assert.Empty(_handler.Failures);
        Assert.Equal(("BetriebsplanungAssistent", new DateTime(2026, 12, 1)), (wizard.Title, wizard.PlanungStartdatum));
        Assert.Empty(_navigator.Backs);

        // An empty name blocks moving on and adds the key for a required name to ValidationErrors.
        wizard.PlanungBezeichnung = "";
        wizard.WeiterCommand.Execute();
        await Until(() => wizard.ValidationErrors.Any());
        Assert.Contains(nameof(LocInstandhaltung.ValidationBezeichnungPflichtfeld), wizard.ValidationErrors);
        Assert.Empty(_handler.Failures);

        // Buttons bound to the commands re-read CanExecute only when CanExecuteChanged fires. No checklists: their tabs
        // are WinUI items, which cannot be made here.
        var zurueckButton = new List<bool>();
        var weiterButton = new List<bool>();
        wizard.ZurueckCommand.CanExecuteChanged += (_, _) => zurueckButton.Add(wizard.ZurueckCommand.CanExecute());
        wizard.WeiterCommand.CanExecuteChanged += (_, _) => weiterButton.Add(wizard.WeiterCommand.CanExecute());
        // An empty checklist list lets the wizard pass the first step without checklist tabs.
        wizard.ChecklistenDefinitions = [];
        wizard.PlanungBezeichnung = "Winter";
        wizard.WeiterCommand.Execute();
        await Until(() => wizard.IsAufgabenAuswahlSichtbar && !wizard.IsBusy);
        // On the task selection step Back becomes available and Next does not. The default true in
        // LastOrDefault makes a missing notification for Next fail the check.
        Assert.Equal((true, false), (zurueckButton.LastOrDefault(), weiterButton.LastOrDefault(true)));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Planen_ChecklistenLadenMitDemVoreingestelltenFilter()
    {
        // The seeded filter Sommer starts on 1 May 2026, before this today of 1 June 2026.
        await HeuteIstAsync(new DateTime(2026, 6, 1));
        await fixture.SeedAsync("instandhaltung/planungsfilter", new PlanungsfilterDto { Bezeichnung = "Sommer", Startdatum = new DateTime(2026, 5, 1) });
        await fixture.SeedAsync("instandhaltung/checklistePlanen", new ChecklistePlanenListDto { ChecklisteId = 35 });
        var vm = new ChecklistePlanenListeVm(Commands, CommandsAsync, fixture.Client, _anlageBaum, Loc, _events);

        // Creating the filter view model provides the preset filter, and after it the list loads
        // checklist 35.
        _ = new ChecklistePlanenListeFilterVm(Commands, _events);
        await Until(() => vm.Checklisten.Any(c => c.ChecklisteId == 35));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Durchfuehren_PendenzenLadenBeimOeffnenUndBeimWechselDesAnlageknotens()
    {
        await fixture.SeedAsync("instandhaltung/pendenzdurchfuehren", new PendenzDurchfuehrenListDto { AufgabeId = 45 });
        // The list is marked active before the filter event and the node change event reach it.
        var vm = new PendenzenDurchfuehrenListeVm(_events, Commands, CommandsAsync, fixture.Client, _anlageBaum, _benutzerInfo, DetailAnsicht, Loc) { IsActive = true };

        _ = new PendenzenDurchfuehrenListeFilterVm(fixture.Client, _events, Commands, CommandsAsync);
        await Until(() => vm.Aufgaben.Any(a => a.AufgabeId == 45));
        // Row 46 is seeded after the first load, so it can only appear through a reload.
        await fixture.SeedAsync("instandhaltung/pendenzdurchfuehren", new PendenzDurchfuehrenListDto { AufgabeId = 46 });
        // The node change event carries no payload, and the list reloads for the current
        // selection.
        _events.GetEvent<SelectedAnlageKnotenChangedEvent>().Publish();
        await Until(() => vm.Aufgaben.Any(a => a.AufgabeId == 46));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Durchfuehren_ChecklistenDerPlanungUndPendenzenMitDurchfuehrung()
    {
        await HeuteIstAsync(new DateTime(2026, 6, 1));
        // The plannings come from their own endpoint, and the returned id is needed to select one.
        var planungId = await fixture.SeedAsync("instandhaltung/checklistePlanungen", new PlanungsfilterDto { Bezeichnung = "Sommer", Startdatum = new DateTime(2026, 5, 1) });
        await fixture.SeedAsync("instandhaltung/checklisteDurchfuehren", new ChecklisteDurchfuehrenListDto { ChecklisteId = 31, ChecklisteBezeichnung = "Morgenkontrolle" });
        var checklisten = new ChecklisteDurchfuehrenListeVm(Commands, CommandsAsync, fixture.Client, _anlageBaum, Loc, _events);

        // Publishing the filter event directly replaces creating a filter view model. Its
        // arguments are 2, false and daily checklists only.
        _events.GetEvent<ChecklisteDurchfuehrenFilterChangedEvent>().Publish(new ChecklisteDurchfuehrenFilterChangedEventArgs(2, false, [EChecklistenTyp.Taeglich]));
        await Until(() => checklisten.AllePlanungen.Any(p => p.Id == planungId) && !checklisten.IsBusy);
        checklisten.SelectedPlanungen.Add(checklisten.AllePlanungen.First(p => p.Id == planungId));
        // Checklists load for the selected plannings after an explicit refresh.
        checklisten.UpdateGridCommand.Execute();
        await Until(() => checklisten.Checklisten.Any(c => c.ChecklisteId == 31));

        await fixture.SeedAsync("instandhaltung/pendenzdurchfuehren", new PendenzDurchfuehrenListDto { AufgabeId = 41, AufgabeStrategieTypId = EAufgabeStrategieTyp.Einmalig });
        var pendenzen = new PendenzenDurchfuehrenListeVm(_events, Commands, CommandsAsync, fixture.Client, _anlageBaum, _benutzerInfo, DetailAnsicht, Loc);
        // The pending tasks are loaded the same way, filtered to one-time tasks.
        _events.GetEvent<PendenzenDurchfuehrenFilterChangedEvent>().Publish(new PendenzenDurchfuehrenFilterChangedEventArgs(0, false, [EAufgabeStrategieTyp.Einmalig]));
        await Until(() => pendenzen.Aufgaben.Any(a => a.AufgabeId == 41));
        pendenzen.SelectedAufgabe = pendenzen.Aufgaben.First(a => a.AufgabeId == 41);
        pendenzen.AufgabeDurchfuehrenCommand.Execute();
        // Executing the selected task opens the execution detail and nothing else.
        Assert.Equal(typeof(PendenzDurchfuehrungDetail), _navigator.Navigations.Single().ViewType);

        var durchfuehrung = NewPendenzDurchfuehrung(new AufgabeDurchfuehrenDto { AufgabeId = 41, AufgabeStatusId = EJobStatus.Ok, Bemerkungen = "erledigt" });
        durchfuehrung.SaveAndCloseCommand.Execute();
        // The condition blocks on Result because Until takes a plain predicate.
        await Until(() => fixture.Client.GetAsync<AufgabeDurchfuehrenDto>("instandhaltung/pendenzDurchfuehren", CancellationToken.None).Result
            .Any(a => a.AufgabeId == 41 && a.Bemerkungen == "erledigt"));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Kontrollieren_PendenzenVisierenOeffnetDieKontrolleUndSpeichertSie()
    {
        // AusgefuehrtDurch differs from the logged-on user, so no four-eyes warning should
        // interrupt.
        await fixture.SeedAsync("instandhaltung/pendenzkontrollieren", new PendenzKontrollierenListDto { AufgabeAusgefuehrtId = 51, AusgefuehrtDurch = "X - Anderer" });
        await fixture.SeedAsync("instandhaltung/pendenzkontrollieren", new PendenzKontrollierenListDto { AufgabeAusgefuehrtId = 52, AusgefuehrtDurch = "X - Anderer" });
        var vm = new PendenzenKontrollierenListeVm(Commands, CommandsAsync, fixture.Client, _anlageBaum, Loc, _events, _benutzerInfo, DetailAnsicht, _messageBox);

        // Setting Massnahme on the new filter view model changes the filter, after which both rows
        // load.
        new PendenzenKontrollierenListeFilterVm(Commands, _events).Massnahme = true;
        await Until(() => vm.Aufgaben.Count(a => a.AufgabeAusgefuehrtId is 51 or 52) == 2);
        vm.SelectedItems.Add(vm.Aufgaben.First(a => a.AufgabeAusgefuehrtId == 51));
        vm.SelectedItems.Add(vm.Aufgaben.First(a => a.AufgabeAusgefuehrtId == 52));
        vm.AufgabenVisierenCommand.Execute();
        await Until(() => _navigator.Navigations.Any());
        Assert.Equal(typeof(AufgabeKontrollierenDetail), _navigator.Navigations.Single().ViewType);
        // Several selections open one control detail, with all ids under IdsForMultiEdit in
        // selection order.
        Assert.Equal([51, 52], (List<int>)_navigator.Navigations.Single().Parameters["IdsForMultiEdit"]);

        var kontrolle = new AufgabeKontrollierenDetailVm(CommandsAsync, Commands, new AufgabeKontrollierenDetailContentVm(), _messageBox, _navigator, fixture.Client, Loc);
        // Saves the multi edit directly, without loading first, and reads the stored control back
        // as a single record.
        await kontrolle.SaveMultiEditOnBackgroundThreadAsync(new AufgabeKontrollierenDto { Bemerkungen = "visiert" });
        var gespeichert = await fixture.Client.GetSingleAsync<AufgabeKontrollierenDto>("instandhaltung/aufgabekontrollieren", CancellationToken.None);
        Assert.Equal("visiert", gespeichert.Bemerkungen);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Historie_ListeLaedtErstMitDemAngewendetenZeitfilter()
    {
        await HeuteIstAsync(new DateTime(2026, 6, 1));
        await fixture.SeedAsync("instandhaltung/aufgabehistorie", new AufgabeHistorieListDto { AufgabeAusgefuehrtId = 61, AufgabeId = 60 });
        var vm = new AufgabenHistorieListeVm(Commands, CommandsAsync, _anlageBaum, fixture.Client, Loc, _benutzerInfo, _events, DetailAnsicht);
        var filter = new AufgabenHistorieListeFilterVm(Commands, CommandsAsync, _events, fixture.Client, Loc);
        await Until(() => filter.AlleAufgabeStrategieTypen.Any());
        // The filter has loaded its strategy types, but the list stays empty until the filter is
        // applied.
        Assert.Empty(vm.Aufgaben);

        filter.FilterAnwendenCommand.Execute();
        await Until(() => vm.Aufgaben.Any(a => a.AufgabeAusgefuehrtId == 61));
        vm.SelectedAufgabe = vm.Aufgaben.First(a => a.AufgabeAusgefuehrtId == 61);
        vm.AufgabendefinitionAnzeigenCommand.Execute();
        // Showing the definition navigates with the task id 60, not the execution id 61.
        Assert.Equal(60, _navigator.Navigations.Single().Parameters["IdForEdit"]);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Messwerte_ListeMitFilterMessdatenUndMesswertRegelDialog()
    {
        await fixture.SeedAsync("instandhaltung/messwert", new MesswerteAnlageBaumDto { MesswertId = 71, Bezeichnung = "Seilzug", AnlageKnotenId = 7 });
        var vm = new ContainerInstandhaltungMesswerteVm(Commands, CommandsAsync, fixture.Client, Loc, _anlageBaum, _benutzerInfo, DetailAnsicht, _messageBox,
            NullLogger<ContainerInstandhaltungMesswerteVm>.Instance, _events);

        _ = new InstandhaltungMesswerteFilterVm(Commands, _events);
        await Until(() => vm.Messwerte.Any(m => m.MesswertId == 71));
        vm.SelectedItems.Add(vm.Messwerte.First(m => m.MesswertId == 71));
        vm.MessdatenAnzeigenCommand.Execute();
        // Showing measurement data for the selected value opens the Messdaten container.
        Assert.Equal(typeof(ContainerInstandhaltungMessdaten), _navigator.Navigations.Single().ViewType);

        await HeuteIstAsync(new DateTime(2026, 6, 1));
        await fixture.SeedAsync("instandhaltung/messdaten", new MessdatenListDto { MesswertZeitreiheId = 72 });
        var messdaten = new ContainerInstandhaltungMessdatenVm(Commands, CommandsAsync, fixture.Client, Loc, _benutzerInfo, _navigator, _messageBox, DetailAnsicht,
            NullLogger<ContainerInstandhaltungMessdatenVm>.Instance, _events);
        // The ids arrive as IdsForEdit, and MesswertIds echoes them once the filter has loaded the
        // data.
        messdaten.OnNavigatedTo(Navigation(new NavigationParameters { { "IdsForEdit", new List<int> { 71 } } }));
        _ = new InstandhaltungMessdatenFilterVm(_events, fixture.Client, Commands, CommandsAsync);
        await Until(() => messdaten.Messdaten.Any(m => m.MesswertZeitreiheId == 72));
        Assert.Equal([71], messdaten.MesswertIds);

        await fixture.SeedAsync("instandhaltung/messwertregel/typ", new MesswertRegelTypDto { Id = (int)ERegelTyp.InRegelmaessigenAbstaenden });
        // A rule with an interval of 100 is passed in, so the dialog opens in edit mode and shows
        // it.
        var regel = new MesswertRegelDto { MesswertId = 71, RegelTypId = ERegelTyp.InRegelmaessigenAbstaenden, Intervall = 100 };
        var dialog = new MesswertRegelNestedDetailVm(Commands, CommandsAsync, _navigator, DetailAnsicht, fixture.Client, _messageBox, Loc);
        dialog.OnNavigatedTo(Navigation(new NavigationParameters { { "AnlageKnotenId", 7 }, { "MesswertRegelDto", regel } }));
        await Until(() => dialog.IsEditMode && !dialog.IsBusy);
        // The interval rule type makes the interval field visible.
        Assert.Equal(100, dialog.Intervall);
        Assert.True(dialog.IsIntervallVisible);
        dialog.CancelCommand.Execute();
        // Cancel goes back once, in MainRegion.
        Assert.Equal(["MainRegion"], _navigator.Backs);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Messwerte_MehrereGemeinsamBearbeitenAendertJedenGewaehlten()
    {
        // Two values share the unit kN, and the multi edit has to change both to bar.
        List<int> ids =
        [
            await fixture.SeedAsync("instandhaltung/messwert", new MesswertDto { Bezeichnung = "Seilzug", Einheit = "kN", AnlageKnotenId = 7 }),
            await fixture.SeedAsync("instandhaltung/messwert", new MesswertDto { Bezeichnung = "Bremsdruck", Einheit = "kN", AnlageKnotenId = 7 }),
        ];
        var vm = new MesswertDetailMultiEditVm(CommandsAsync, Commands, new MesswertDetailContentVm(fixture.Client, Loc), _messageBox, _navigator, fixture.Client, Loc);

        // IdsForMultiEdit loads both records into one shared model.
        await vm.InitializeAsync(new NavigationParameters { { "IdsForMultiEdit", ids } });
        vm.ContentViewModel.Model.Einheit = "bar";
        vm.SaveCommand.Execute();
        // HasChanges resets after the save, which marks that it has finished.
        await Until(() => !vm.ContentViewModel.Model.HasChanges);

        var gespeichert = await Task.WhenAll(ids.Select(id => fixture.Client.GetSingleAsync<MesswertDto>($"instandhaltung/messwert/{id}", CancellationToken.None)));
        // Each record keeps its own name, and only the edited unit changes.
        Assert.Equal([("Seilzug", "bar"), ("Bremsdruck", "bar")], gespeichert.Select(m => (m.Bezeichnung, m.Einheit)));
        Assert.Empty(_handler.Failures);
    }

    // --- rules ---

    [Theory]
    [InlineData(ERadioButtonHistorieZeitfilter.LetzteWoche, "2026-03-24")]
    [InlineData(ERadioButtonHistorieZeitfilter.LetzterMonat, "2026-02-28")]
    [InlineData(ERadioButtonHistorieZeitfilter.LetztesJahr, "2025-03-31")]
    public async Task Zeitfilter_DerHistorieZaehltVomHeutigenTagDesBackendsZurueck(ERadioButtonHistorieZeitfilter modus, string von)
    {
        // Today is 31 March 2026 and the end is always today. Last week starts on 24 March, seven
        // days back. Last month starts on 28 February, one calendar month back, because February
        // 2026 has no 31st. Last year starts on 31 March 2025.
        await HeuteIstAsync(new DateTime(2026, 3, 31));
        InstandhaltungHistorieAufgabenFilterChangedEventArgs? filter = null;
        _events.GetEvent<InstandhaltungHistorieAufgabenFilterChangedEvent>().Subscribe(f => filter = f);
        var vm = new AufgabenHistorieListeFilterVm(Commands, CommandsAsync, _events, fixture.Client, Loc);
        await Until(() => vm.AlleAufgabeStrategieTypen.Any());

        vm.RadioButtonZeitFilterModus = modus;
        // Applying publishes the filter event that the subscription above captures.
        vm.FilterAnwendenCommand.Execute();

        Assert.Equal((DateTime.Parse(von), new DateTime(2026, 3, 31)), (filter!.FilterdatumVon, filter.FilterdatumBis));
    }

    [Theory]
    [InlineData("0110", new[] { 2, 3 })]
    [InlineData("1000001", new[] { 1, 7 })]
    [InlineData(null, new int[0])]
    public void Intervall_TageUndMonateStehenAlsBitmaskeInDerAufgabe(string? bitmaske, int[] ids)
    {
        // Seven items with ids 1 to 7, where position i of the mask stands for item i+1. "0110"
        // selects 2 and 3, "1000001" selects 1 and 7, and null selects none.
        var alle = Enumerable.Range(1, 7).Select(i => new IdBezeichnungDto { Id = i }).ToList();

        var ausgewaehlt = BitmaskHelper.GetSelectedFromBitmask(alle, bitmaske).ToList();

        Assert.Equal(ids, ausgewaehlt.Select(a => a.Id));
        // Writing the selection back yields one digit per item, so a short or null mask returns
        // padded with zeros, for example "0110" becomes "0110000".
        Assert.Equal((bitmaske ?? "").PadRight(7, '0'), BitmaskHelper.ToBitmask(alle, ausgewaehlt));
    }

    [Theory]
    [InlineData(EPlanungStatus.Geplant, 1, true)]
    [InlineData(EPlanungStatus.Durchgefuehrt, 1, false)]
    [InlineData(EPlanungStatus.Geplant, 2, false)]
    public void Status_NurEineNochNichtDurchgefuehrtePlanungIstBearbeitbar(EPlanungStatus status, int ausgewaehlt, bool bearbeitbar)
    {
        // Editing needs exactly one selected planning that has not been carried out. Geplant with
        // one selection is editable, while Durchgefuehrt or two selections are not.
        var vm = new PlanungListeVm(Commands, CommandsAsync, Loc, _anlageBaum, fixture.Client, _benutzerInfo, DetailAnsicht, _events);
        foreach (var id in Enumerable.Range(1, ausgewaehlt))
        {
            vm.SelectedItems.Add(new PlanungenAnlageBaumDto { PlanungId = id, PlanungStatusId = status });
        }

        Assert.Equal(bearbeitbar, vm.EditPlanungCommand.CanExecute());
    }

    [Theory]
    [InlineData(ESambesiMessageBoxDialogResult.No, false)]
    [InlineData(ESambesiMessageBoxDialogResult.Yes, true)]
    public async Task Status_VisierenDerEigenenAufgabeMitVierAugenPrinzipFragtNach(ESambesiMessageBoxDialogResult antwort, bool geoeffnet)
    {
        // The fake message box answers the warning with this row's result.
        _messageBox.Answer = antwort;
        var vm = new PendenzenKontrollierenListeVm(Commands, CommandsAsync, fixture.Client, _anlageBaum, Loc, _events, _benutzerInfo, DetailAnsicht, _messageBox);
        // The task was executed by the logged-on user under the four-eyes rule, which triggers the
        // warning. Only Yes goes on to open the control.
        vm.SelectedItems.Add(new PendenzKontrollierenListDto { AufgabeAusgefuehrtId = 81, IsVierAugenPrinzip = true, AusgefuehrtDurch = _benutzerInfo.LoggedOnKuerzelWithName });

        vm.AufgabenVisierenCommand.Execute();
        await Until(() => _messageBox.Messages.Any());

        Assert.Equal(["MsgBoxWarningVerletzungVierAugenPrinzipAufgaben"], _messageBox.Messages);
        Assert.Equal(geoeffnet, _navigator.Navigations.Any());
    }

    [Theory]
    [InlineData(ESambesiMessageBoxDialogResult.No, false)]
    [InlineData(ESambesiMessageBoxDialogResult.Yes, true)]
    public async Task Status_DurchfuehrungOhneErfassteMesswerteNurNachRueckfrage(ESambesiMessageBoxDialogResult antwort, bool gespeichert)
    {
        _messageBox.Answer = antwort;
        // One measurement without a value triggers the question, and ConfirmSaveAsync returns
        // whether saving may go on.
        var vm = NewPendenzDurchfuehrung(new AufgabeDurchfuehrenDto { Messwerte = [new MesswertDurchfuehrungDto { MessdatenValue = null }] });

        Assert.Equal(gespeichert, await vm.ConfirmSaveAsync());
        Assert.Equal(["MsgBoxWarningNichtAlleMesswerteErfasst"], _messageBox.Messages);
    }

    [Fact]
    public void Status_DurchfuehrungBehaeltDasDatumDerZweitenAufgabe()
    {
        var content = new AufgabeDurchfuehrungDetailContentVm(_benutzerInfo, fixture.Client, Loc) { Model = new AufgabeDurchfuehrenDto { AusgefuehrtAm = new DateTime(2026, 3, 2) } };

        // Replacing the model keeps the new model's date, 9 March, not the earlier 2 March.
        content.Model = new AufgabeDurchfuehrenDto { AusgefuehrtAm = new DateTime(2026, 3, 9) };

        Assert.Equal(new DateTime(2026, 3, 9), content.Model.AusgefuehrtAm);
    }

    [Fact]
    public void Messdaten_DatumIstNurBeiManuellerErfassungBearbeitbar()
    {
        // Manual capture makes the measurement date editable.
        var content = new MessdatenDetailContentVm(fixture.Client) { Model = new MessdatenDto { ZeitreiheErfassungsTyp = EZeitreiheErfassungsTyp.Manuell } };

        Assert.False(content.IsMessdatumReadOnly);
    }

    /// <summary>
    /// Sets the model on the content before the detail view model is built around it.
    /// </summary>
    private PendenzDurchfuehrungDetailVm NewPendenzDurchfuehrung(AufgabeDurchfuehrenDto model)
    {
        var content = new AufgabeDurchfuehrungDetailContentVm(_benutzerInfo, fixture.Client, Loc) { Model = model };
        return new PendenzDurchfuehrungDetailVm(CommandsAsync, Commands, content, _messageBox, _navigator, fixture.Client, Loc);
    }
}
