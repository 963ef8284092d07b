/*
 * Drives the risk-management view models end to end against the shared fixture's client. Each test
 * seeds data through the fixture, builds view models from the recording fields below, runs their
 * commands, and checks either the recorded navigations or what the client reads back. Commands and
 * loading finish asynchronously, so tests poll with Until until the expected state appears. Most
 * tests end by asserting that the command handler recorded no failure. RecordingCommandHandler and
 * RecordingNavigator take the place of parts that would show windows and collect what happens in
 * lists for the assertions to read.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement.Identifikation;
using Valmedor.SambesiBackend.Dto.Risikomanagement.TypenTabellen;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.strings;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Risk management (part 018): identification (list, add/edit, import wizard), analysis (hazard level) and
/// handling (measures) through the view models with the real client against the backend stand-in.
/// </summary>
[Collection("Backend")]
public class RisikoTests(BackendFixture fixture)
{
    /// <summary>
    /// One handler backs both the sync and the async command creator, so failures from either kind
    /// of command land in the same Failures list.
    /// </summary>
    private readonly RecordingCommandHandler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly FakeBenutzerInfoService _benutzerInfo = new();
    /// <summary>
    /// Node 7 is the selected node; the identification test expects it as the AnlageKnotenId
    /// parameter of the new-risk navigation.
    /// </summary>
    private readonly FakeAnlageBaumInfoService _anlageBaum = new() { SelectedAnlageKnotenId = 7, SelectedRootAnlageKnotenId = 1 };
    private readonly RecordingNavigator _navigator = new();

    /// <summary>
    /// A new creator on each access, but always over the same _handler, so every command built here
    /// reports into one list.
    /// </summary>
    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);
    /// <summary>
    /// The assertions on titles and texts expect the resource key itself, such as
    /// "TitelRisikoBearbeiten", so they depend on the texts this localizer returns.
    /// </summary>
    private static FakeStringLocalizer<LocRisikomanagement> Loc => new();
    /// <summary>
    /// Built over _navigator, so a detail opened through this service shows up in
    /// _navigator.Navigations.
    /// </summary>
    private DetailAnsichtService DetailAnsicht => new(_navigator);

    /// <summary>
    /// The list shares the fixture's client and event aggregator and the tree info with node 7
    /// selected.
    /// </summary>
    private RisikolisteVm NewRisikoliste() =>
        new(Commands, CommandsAsync, fixture.Client, _anlageBaum, DetailAnsicht, fixture.EventAggregator);

    /// <summary>
    /// Each call builds a fresh detail with its own content view model and measures list, so a new
    /// and an edit detail in one test do not share a model.
    /// </summary>
    private RisikoDetailVm NewRisikoDetail() =>
        new(CommandsAsync, Commands, new RisikoDetailContentVm(fixture.Client, Loc), _messageBox, new FakeStringLocalizer<LocCore>(),
            fixture.Client, _navigator, Loc, fixture.EventAggregator,
            new RisikoMassnahmenListVm(Commands, CommandsAsync, Loc, fixture.Client, _benutzerInfo, DetailAnsicht, _messageBox,
                NullLogger<RisikoMassnahmenListVm>.Instance, fixture.EventAggregator));

    // --- Identifikation ---

    [Fact]
    public async Task Identifikation_ListeZeigtDieRisikenUndNeuesRisikoOeffnetDasDetailDesKnotens()
    {
        // Seeded on node 7 with id 501. The list loads it only after Reload.
        await fixture.SeedAsync("risikomanagement/risiko", new RisikoAnlagebaumDto { RisikoId = 501, Titel = "Steinschlag", AnlageKnotenId = 7 });
        var vm = new ContainerRisikoIdentifikationVm(Commands, fixture.EventAggregator, NewRisikoliste(), _benutzerInfo, DetailAnsicht, _anlageBaum);

        // Reload loads asynchronously; the risk is awaited through Until instead of being asserted
        // right away.
        vm.Reload();
        await Until(() => vm.RisikolisteVm.Risiken.Any(r => r.RisikoId == 501));
        // No loading happens here, so the navigation is already recorded and can be asserted at
        // once.
        vm.RisikolisteVm.AddRisikoCommand.Execute();

        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal(typeof(RisikoDetail), navigation.ViewType);
        Assert.Equal(7, navigation.Parameters["AnlageKnotenId"]);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Identifikation_RisikoErfassenUndBearbeiten()
    {
        var neu = NewRisikoDetail();
        // Only a node id is given, so the detail starts as a new risk on node 7.
        await neu.InitializeAsync(new NavigationParameters { { "AnlageKnotenId", 7 } });
        neu.ContentViewModel.Model.Titel = "Lawine";
        neu.SaveCommand.Execute();
        // The switch to Edit mode marks the end of the save; the id is read only afterwards
        // because the model gets it from that save.
        await Until(() => neu.ViewMode == EDetailViewMode.Edit);
        var id = neu.ContentViewModel.Model.Id;

        var bearbeiten = NewRisikoDetail();
        // IdForEdit makes the second detail load the saved risk instead of starting a new one.
        await bearbeiten.InitializeAsync(new NavigationParameters { { "IdForEdit", id } });
        Assert.Equal(("Lawine", 7), (bearbeiten.ContentViewModel.Model.Titel, bearbeiten.ContentViewModel.Model.AnlageKnotenId));
        bearbeiten.ContentViewModel.Model.Titel = "Murgang";
        bearbeiten.SaveCommand.Execute();
        // HasChanges turning false marks that the edit save has finished.
        await Until(() => !bearbeiten.ContentViewModel.Model.HasChanges);

        // Reads the risk back through the client, so the test checks what was stored and not only
        // the view model's copy.
        var gespeichert = await fixture.Client.GetSingleAsync<RisikoDto>($"risikomanagement/risiko/{id}", CancellationToken.None);
        Assert.Equal("Murgang", gespeichert.Titel);
        Assert.Equal("TitelRisikoBearbeiten", bearbeiten.Title);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Identifikation_ImportWizard_FilterAuswahlUndFertigstellen()
    {
        // Two tasks come from the one planning: 31 is marked as already imported and 32 is not.
        await fixture.SeedAsync("stammdaten/aufgabe/statusdurchfuehrung", new AufgabenStatusDto { Bezeichnung = "Nicht ok" });
        await fixture.SeedAsync("risikomanagement/risikoimport/planungen", new PlanungFromKnotenDto { PlanungId = 3, PlanungBezeichnung = "Revision" });
        await fixture.SeedAsync("instandhaltung/aufgabedurchfuehrung/aufgabenfromplanungen",
            new AufgabeDurchfuehrungFromPlanungDto { JobAusgefuehrtId = 31, IsBereitsImportiert = true });
        await fixture.SeedAsync("instandhaltung/aufgabedurchfuehrung/aufgabenfromplanungen",
            new AufgabeDurchfuehrungFromPlanungDto { JobAusgefuehrtId = 32, IsBereitsImportiert = false });
        var vm = new RisikoImportWizardVm(Commands, CommandsAsync, Loc, _navigator, _messageBox, _benutzerInfo, fixture.Client, _anlageBaum);

        // A null navigation context is passed. The loading it starts is awaited through the two
        // filled lists.
        vm.OnNavigatedTo(null!);
        await Until(() => vm.AllePlanungen.Any() && vm.AlleJobStatus.Any());
        // Only a job status is chosen and no planning, so Weiter must stop on the filter page with
        // the single error "ValidationMin1Planung".
        vm.SelectedJobStatus.Add(vm.AlleJobStatus.First());
        vm.WeiterCommand.Execute();
        await Until(() => vm.ValidationErrors.Any());
        Assert.Equal(["ValidationMin1Planung"], vm.ValidationErrors);
        Assert.True(vm.IsAufgabenFilterVisible);

        // Choosing the planning adds its name to the title, as in "RisikenImportieren - Revision".
        vm.SelectedPlanungen.Add(vm.AllePlanungen.Single());
        Assert.Equal("RisikenImportieren - Revision", vm.Title);
        vm.WeiterCommand.Execute();
        // After the second Weiter, the test expects 32 already in SelectedAufgaben and only 31
        // still offered in Aufgaben.
        await Until(() => vm.SelectedAufgaben.Any());
        Assert.True(vm.IsAufgabenAuswahlVisible);
        Assert.Equal([31], vm.Aufgaben.Select(a => a.JobAusgefuehrtId));

        vm.AufgabenToAdd.Add(vm.Aufgaben.Single());
        // Moves task 31 from AufgabenToAdd into the selection before finishing.
        vm.AddAufgabenCommand.Execute();
        vm.FertigstellenCommand.Execute();
        // The navigation back in MainRegion marks that finishing is complete.
        await Until(() => _navigator.Backs.Contains("MainRegion"));

        var import = Assert.Single(await fixture.Client.GetAsync<RisikoImportDto>("risikomanagement/risikoimport", CancellationToken.None));
        // The expected order has the preselected 32 first and the added 31 after it.
        Assert.Equal([32, 31], import.JobsAusgefuehrtIdsToImport);
        Assert.Empty(_handler.Failures);
    }

    // --- Analyse ---

    /// <summary>
    /// Probability (1 very low .. 5 very high) times damage (1 very small .. 5 very big): the hazard level the
    /// detail computes and stores; without both inputs it is unknown.
    /// </summary>
    [Theory]
    [InlineData(EEintrittswahrscheinlichkeitTyp.SehrHoch, ESchadenausmassTyp.SehrKlein, EGefaehrdungTyp.Mittel)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.SehrHoch, ESchadenausmassTyp.Klein, EGefaehrdungTyp.Gross)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Hoch, ESchadenausmassTyp.SehrKlein, EGefaehrdungTyp.Klein)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Hoch, ESchadenausmassTyp.Klein, EGefaehrdungTyp.Mittel)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Mittel, ESchadenausmassTyp.Klein, EGefaehrdungTyp.Klein)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Mittel, ESchadenausmassTyp.Mittel, EGefaehrdungTyp.Mittel)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Mittel, ESchadenausmassTyp.Gross, EGefaehrdungTyp.Gross)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Gering, ESchadenausmassTyp.Gross, EGefaehrdungTyp.Mittel)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.Gering, ESchadenausmassTyp.SehrGross, EGefaehrdungTyp.Gross)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.SehrGering, ESchadenausmassTyp.Gross, EGefaehrdungTyp.Klein)]
    [InlineData(EEintrittswahrscheinlichkeitTyp.SehrGering, ESchadenausmassTyp.SehrGross, EGefaehrdungTyp.Mittel)]
    [InlineData(null, ESchadenausmassTyp.SehrGross, EGefaehrdungTyp.Unbekannt)]
    public void Analyse_GefaehrdungAusEintrittswahrscheinlichkeitUndSchadenausmass(
        EEintrittswahrscheinlichkeitTyp? eintrittswahrscheinlichkeit, ESchadenausmassTyp schadenausmass, EGefaehrdungTyp erwartet)
    {
        // A blank RisikoDto as model, so only the two inputs set below decide the result.
        var vm = new RisikoDetailContentVm(fixture.Client, Loc) { Model = new RisikoDto() };
        // Both selection lists get entries with ids 1 to 5, the scale named in the summary, so
        // every input value has a matching entry.
        foreach (var id in Enumerable.Range(1, 5))
        {
            vm.EintrittswahrscheinlichkeitList.Add(new EintrittswahrscheinlichkeitTypDto { Id = id });
            vm.SchadensausmassList.Add(new SchadenausmassTypDto { Id = id });
        }

        // The hazard level is not requested by any call; setting the two inputs alone must produce
        // it.
        vm.Model.EintrittswahrscheinlichkeitTypId = eintrittswahrscheinlichkeit;
        vm.Model.SchadenausmassTypId = schadenausmass;

        // The stored id on the model and the view model's own property must agree. A null
        // probability gives Unbekannt even with SehrGross damage.
        Assert.Equal((erwartet, erwartet), (vm.Model.GefaehrdungTypId, vm.GefaehrdungTyp));
        // The text is the key "GefaehrdungTyp" followed by the enum name, such as
        // "GefaehrdungTypMittel".
        Assert.Equal($"GefaehrdungTyp{erwartet}", vm.GefaehrdungText);
    }

    // --- Bewaeltigung ---

    [Fact]
    public async Task Bewaeltigung_MassnahmenDesRisikosUndMassnahmeHinzufuegen()
    {
        await fixture.SeedAsync("risikomanagement/massnahme", new MassnahmeFromRisikoDto { JobId = 71, AufgabenBezeichnung = "Netz" });
        var massnahmen = new RisikoMassnahmenListVm(Commands, CommandsAsync, Loc, fixture.Client, _benutzerInfo, DetailAnsicht, _messageBox,
            NullLogger<RisikoMassnahmenListVm>.Instance, fixture.EventAggregator);

        // SetRisikoId loads the measures of risk 501 and is awaited, so Items is filled when the
        // next line runs.
        await massnahmen.SetRisikoId(501);
        // Contains rather than Single, so further items in the list do not fail the test.
        Assert.Contains(massnahmen.Items, m => m.JobId == 71);
        // The tab header shows the item count in parentheses, such as "Massnahmen (1)".
        Assert.Equal($"Massnahmen ({massnahmen.Items.Count})", massnahmen.MassnahmenTabHeaderText);

        var vm = new ContainerRisikoBewaeltigungVm(Commands, fixture.EventAggregator, NewRisikoliste(), _benutzerInfo, DetailAnsicht);
        // Both the selected risk and the selection list are set: the navigation below expects
        // RisikoId 501, and the theory further down ties the command's availability to the number
        // of selected items.
        vm.RisikolisteVm.SelectedRisiko = new RisikoAnlagebaumDto { RisikoId = 501 };
        vm.RisikolisteVm.SelectedItems.Add(vm.RisikolisteVm.SelectedRisiko);
        // The command is declared nullable; the test expects it to be set once the container view
        // model exists.
        vm.RisikolisteVm.AddMassnahmeCommand!.Execute();

        Assert.Equal(501, Assert.Single(_navigator.Navigations).Parameters["RisikoId"]);
    }

    /// <summary>
    /// A measure is added to exactly one selected risk, and only with the right to define maintenance tasks.
    /// </summary>
    [Theory]
    [InlineData(0, true, false)]
    [InlineData(1, true, true)]
    [InlineData(2, true, false)]
    [InlineData(1, false, false)]
    public void Bewaeltigung_MassnahmeNurFuerGenauEinRisikoUndMitRecht(int ausgewaehlt, bool recht, bool moeglich)
    {
        // Without the right, the policy is denied on this test's own _benutzerInfo; xUnit creates
        // a new class instance per test, so the denial does not reach other tests.
        if (!recht)
        {
            _benutzerInfo.DeniedPolicies.Add("CanWriteInstandhaltungDefinieren");
        }

        var vm = new ContainerRisikoBewaeltigungVm(Commands, fixture.EventAggregator, NewRisikoliste(), _benutzerInfo, DetailAnsicht);
        // Enumerable.Range(1, 0) is empty, so the 0 case selects nothing; otherwise ids 1 to n are
        // selected.
        foreach (var id in Enumerable.Range(1, ausgewaehlt))
        {
            vm.RisikolisteVm.SelectedItems.Add(new RisikoAnlagebaumDto { RisikoId = id });
        }

        // By the data rows, only exactly one selected risk together with the right makes the
        // command executable.
        Assert.Equal(moeglich, vm.RisikolisteVm.AddMassnahmeCommand!.CanExecute());
    }

    /// <summary>
    /// Also imported by SidebarTests through using static.
    /// </summary>
    internal static async Task Until(Func<bool> condition)
    {
        // Checks at most 100 times with 50 ms between, about 5 seconds, and stops as soon as the
        // condition holds.
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }

        // A last check, so a timeout fails as an assertion instead of passing silently.
        Assert.True(condition());
    }
}

/// <summary>
/// The program's command handler shows a message box (Windows); here failures are recorded.
/// </summary>
internal sealed class RecordingCommandHandler : ICommandHandler, ICommandHandlerAsync
{
    /// <summary>
    /// Every failure reported by a command is kept here; the tests assert this list is empty.
    /// </summary>
    public List<Exception> Failures { get; } = [];

    public void CommandFailed(Exception exception) => Failures.Add(exception);

    /// <summary>
    /// Start and end need no busy display here, so both do nothing.
    /// </summary>
    public void CommandStart()
    {
    }

    public void CommandEnd()
    {
    }
}

/// <summary>
/// Navigating creates views (Windows): forward navigations and the regions navigated back in are recorded.
/// </summary>
internal sealed class RecordingNavigator : INavigator
{
    /// <summary>
    /// Forward navigations in the form NavigationOptions.ForType produces, so the tests read every
    /// overload the same way.
    /// </summary>
    public List<NavigationOptions> Navigations { get; } = [];

    /// <summary>
    /// Only the region name of each back navigation is kept.
    /// </summary>
    public List<string> Backs { get; } = [];

    /// <summary>
    /// Always Forward, whatever was navigated last.
    /// </summary>
    public ENavigationDirection LastNavigationDirection => ENavigationDirection.Forward;

    public void Navigate(NavigationOptions options) => Navigations.Add(options);

    public void NavigateBack(BackwardNavigationOptions options) => Backs.Add(options.RegionName);

    /// <summary>
    /// All NavigateTo overloads end in the five-argument form, with an empty parameter set where
    /// none is given.
    /// </summary>
    public void NavigateTo(string regionName, Type view) => NavigateTo(regionName, view, false, null, new NavigationParameters());

    public void NavigateTo(string regionName, Type view, NavigationParameters navigationParameters) =>
        NavigateTo(regionName, view, false, null, navigationParameters);

    public void NavigateTo(string regionName, Type view, Action<NavigationResult> navigationCallback) =>
        NavigateTo(regionName, view, false, navigationCallback, new NavigationParameters());

    /// <summary>
    /// The container flag is ignored and the callback is not called; only the view, the region and
    /// the copied parameters are recorded.
    /// </summary>
    public void NavigateTo(string regionName, Type view, bool isModulSubmodulContainer, Action<NavigationResult>? navigationCallback,
        NavigationParameters navigationParameters)
    {
        var options = NavigationOptions.ForType(view, regionName);
        // Copies each parameter so tests can read them by key, as in Parameters["RisikoId"].
        foreach (var parameter in navigationParameters)
        {
            options.Parameters.Add(parameter.Key, parameter.Value);
        }

        Navigations.Add(options);
    }

    public void NavigateBack(string regionName) => Backs.Add(regionName);

    public void NavigateBack(string regionName, Action? navigationCallback) => Backs.Add(regionName);

    /// <summary>
    /// Both main-region overloads record the region name "MainRegion".
    /// </summary>
    public void NavigateToMainRegion(Type view, NavigationParameters navigationParameters) => NavigateTo("MainRegion", view, navigationParameters);

    public void NavigateToMainRegion(Type view, Action<NavigationResult> navigationCallback) => NavigateTo("MainRegion", view, navigationCallback);

    /// <summary>
    /// Empty view and navigation-region calls are accepted and record nothing.
    /// </summary>
    public void NavigateToEmptyView(string regionName)
    {
    }

    public void ActivateViewOnNavigationRegion(INavigationView view, bool isEnabled)
    {
    }

    public void ActivateViewOnNavigationRegion(INavigationView view, NavigationViewConfiguration configuration)
    {
    }

    public void DeactivateViewOnNavigationRegion(INavigationView view)
    {
    }

    public void SetNavigationViewIsEnabledState(bool isEnabled)
    {
    }
}
