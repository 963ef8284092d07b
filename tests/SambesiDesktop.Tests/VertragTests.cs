/*
 * Drives the contract capture and settlement view models against the shared backend fixture and
 * checks what they load, save, compute and navigate to. Each test seeds or puts data through the
 * fixture's client, builds the view models by hand, changes their properties or runs their
 * commands, polls with Until for asynchronous results, and then checks the recorded navigations
 * and stored data. The handler, message box, navigator and party service are fields, so every view
 * model in a test reports to the same recorders. Most tests end by asserting that the command
 * handler recorded no failures.
 */
using Prism.Events;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Services;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;
using Xunit;
using static SambesiDesktop.Tests.RisikoTests;

namespace SambesiDesktop.Tests;

/// <summary>
/// Contract management (part 019): contract capture (party navigation, contract with index values,
/// compensation) and settlement (list, indexation) through the view models with the real client against the
/// backend stand-in.
/// </summary>
[Collection("Backend")]
public class VertragTests(BackendFixture fixture)
{
    /// <summary>
    /// xUnit builds a new class instance per test, so these recorders start empty in every test.
    /// The backend data, by contrast, lives in the collection fixture and persists across tests.
    /// </summary>
    private readonly RecordingCommandHandler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly RecordingNavigator _navigator = new();
    private readonly VertragsparteiInfoService _vertragspartei = new();

    /// <summary>
    /// Each access creates a new creator, but all of them report to _handler, so its Failures
    /// covers every command of the test.
    /// </summary>
    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);
    private static FakeStringLocalizer<LocVertragsmanagement> Loc => new();
    private static FakeStringLocalizer<LocCore> LocCore => new();
    /// <summary>
    /// A new service on each access, always wrapping the one _navigator, so any view model's detail
    /// navigation lands in _navigator.Navigations.
    /// </summary>
    private DetailAnsichtService DetailAnsicht => new(_navigator);

    // --- Erfassung ---

    [Fact]
    public async Task Erfassung_VertragsparteiWaehlenFuelltDieVertragsliste()
    {
        // The last constructor argument separates the two parties: only the second is flagged
        // true, and that is the one the test selects as the Mandant.
        await fixture.SeedAsync("vertragsmanagement/vertragspartei", new VertragsparteiDto(0, "Alpgenossenschaft", "Davos", "Partner", false));
        await fixture.SeedAsync("vertragsmanagement/vertragspartei", new VertragsparteiDto(0, "Bergbahnen AG", "Davos", "Mandanten", true));
        await fixture.SeedAsync("vertragsmanagement/vertrag", new VertragListDto { Bezeichnung = "Pacht Alp" });
        // Both view models get the same event aggregator and party service, so a selection in the
        // navigation can reach the list.
        var navigation = new NavigationVertragsmanagementVm(fixture.Client, fixture.EventAggregator, _vertragspartei, CommandsAsync);
        var liste = new ContainerVertragserfassungVm(fixture.Client, Commands, CommandsAsync, _messageBox, DetailAnsicht, LocCore,
            fixture.EventAggregator, _vertragspartei) { IsActive = true };

        await navigation.LoadAsync();
        // Checks that the first group carries the key true.
        Assert.True(navigation.Gruppen.First().Key);
        var mandant = navigation.Gruppen.SelectMany(g => g).First(p => p.Bezeichnung == "Bergbahnen AG");
        // Setting the selection is the only trigger here; the list reloads asynchronously, hence
        // the wait below.
        navigation.SelectedVertragspartei = mandant;
        await Until(() => liste.Items.Any(v => v.Bezeichnung == "Pacht Alp"));
        // AddCommand is expected to open a new contract detail for the selected party, passing its
        // Id as MandantId.
        liste.AddCommand.Execute();

        var neu = _navigator.Navigations.Last();
        Assert.Equal((typeof(VertragDetail), (object)mandant.Id), (neu.ViewType, neu.Parameters["MandantId"]));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Erfassung_NachAbgebrochenemNeuladenMeldetDieAuswahlDieDokumente()
    {
        await fixture.SeedAsync("vertragsmanagement/vertrag", new VertragListDto { Bezeichnung = "Pacht Wiese" });
        // The selection is set on the service directly, without publishing an event, so only the
        // grid command below loads the list.
        _vertragspartei.SelectedVertragspartei = new VertragsparteiDto(7, "Bergbahnen AG", "Davos", "Mandanten", true);
        // A private aggregator keeps the subscription below from seeing events published by other
        // view models or tests.
        var events = new EventAggregator();
        var liste = new ContainerVertragserfassungVm(fixture.Client, Commands, CommandsAsync, _messageBox, DetailAnsicht, LocCore, events, _vertragspartei);
        // The first load must finish completely before a second one is started and cancelled.
        liste.UpdateGridCommand.Execute();
        await Until(() => liste.Items.Any(v => v.Bezeichnung == "Pacht Wiese") && !liste.IsBusy);

        liste.UpdateGridCommand.Execute();
        // Cancelling right after starting leaves the reload aborted; the wait only requires the
        // list to leave its busy state.
        liste.CancelAsyncTasks();
        await Until(() => !liste.IsBusy);
        var gemeldet = new List<int?>();
        // PublisherThread runs the handler inside Publish, so the selection below has reported by
        // the time the assert runs. True keeps the lambda subscribed without another reference.
        events.GetEvent<UpdateDokumenteSidebarEvent>().Subscribe(e => gemeldet.Add(e.Id), ThreadOption.PublisherThread, true);
        liste.SelectedItem = liste.Items.First(v => v.Bezeichnung == "Pacht Wiese");

        // Exactly one report, carrying the selected contract's Id, is expected even after the
        // aborted reload.
        Assert.Equal([liste.SelectedItem.Id], gemeldet);
    }

    [Fact]
    public async Task Erfassung_VertragMitIndexwertenErfassen()
    {
        await fixture.Client.PutAsync("einstellungen/vertrag", new EinstellungenVertragsmanagementDto { ErinnerungVorVertragsablauf = 30 }, CancellationToken.None);
        // Two values for index 900. The start date 2024-01-15 is expected to resolve to 104.5,
        // dated 2024-01-01, and the last adjustment 2025-01-20 to 107.2, dated 2025-01-01.
        await fixture.SeedAsync("einstellungen/index/900/indexWert", new IndexWertDto { IndexId = 900, Datum = new DateTime(2024, 1, 1), Wert = 104.5m });
        await fixture.SeedAsync("einstellungen/index/900/indexWert", new IndexWertDto { IndexId = 900, Datum = new DateTime(2025, 1, 1), Wert = 107.2m });
        var content = new VertragDetailContentVm(fixture.Client, Commands, CommandsAsync, DetailAnsicht);
        var vm = new VertragDetailVm(CommandsAsync, Commands, content, _messageBox, LocCore, fixture.Client, _navigator, Loc, fixture.EventAggregator,
            new EntschaedigungListVm(Commands, CommandsAsync, DetailAnsicht, fixture.Client, _messageBox, Loc, LocCore));

        // The MandantId parameter opens the detail for a new contract owned by party 4.
        await vm.InitializeAsync(new NavigationParameters { { "MandantId", 4 } });
        content.Model.Bezeichnung = "Pacht Alp";
        content.Model.VertragsartId = EVertragsartTyp.Brachenpacht;
        content.Model.DauerTypId = EVertragsdauerTyp.Unbegrenzt;
        content.Model.VertragsabschlussDatum = new DateTime(2024, 1, 15);
        content.Model.IndexanpassungTypId = EIndexanpassungTyp.Zeitorientiert;
        content.Model.IndexId = 900;
        content.Model.IndexstandStartdatum = new DateTime(2024, 1, 15);
        content.Model.IndexanpassungLetztesDatum = new DateTime(2025, 1, 20);
        // Setting the index and the dates triggers lookups of both index levels; the wait checks
        // each date got the value traced above.
        await Until(() => content.IndexstandStandStartdatum == 104.5m && content.IndexstandStandLetzteIndexanpassung == 107.2m);

        vm.SaveCommand.Execute();
        // A successful save switches the view from adding to editing, so this state marks the end
        // of the save.
        await Until(() => vm.ViewMode == EDetailViewMode.Edit);
        var gespeichert = await fixture.Client.GetSingleAsync<VertragDto>($"vertragsmanagement/vertrag/{content.Model.Id}", CancellationToken.None);
        // Reads the contract back to confirm the Mandant and the index were stored.
        Assert.Equal((4, 900), (gespeichert.MandantId, gespeichert.IndexId));

        // 2023-06-01 lies before every seeded value of index 900, so no level exists for it and
        // the missing flag must turn on.
        content.Model.IndexstandStartdatum = new DateTime(2023, 6, 1);
        await Until(() => content.IndexstandStandStartdatumNichtVorhanden);
        Assert.Empty(_handler.Failures);

        // The stand-in keeps the full contract under the list's path, where the contract list expects list items.
        await fixture.Client.DeleteAsync($"vertragsmanagement/vertrag/{content.Model.Id}", CancellationToken.None);
    }

    [Fact]
    public async Task Erfassung_FinanzentschaedigungParteienUndNaechsteFaelligkeit()
    {
        await fixture.Client.PutAsync("einstellungen/vertrag", new EinstellungenVertragsmanagementDto { ErinnerungVorVertragsablauf = 30 }, CancellationToken.None);
        // The default the backend hands out: Mandant 4 and one partner, 8, which become the two
        // parties of the new compensation.
        await fixture.Client.PutAsync("vertragsmanagement/entschaedigung/finanzentschaedigung/default", new FinanzentschaedigungDefaultDto
        {
            VertragsabschlussDatum = new DateTime(2024, 1, 15),
            Mandant = new KontaktMinAnzeigeDto { Id = 4, Bezeichnung = "Bergbahnen AG" },
            Vertragspartner = [new KontaktMinAnzeigeDto { Id = 8, Bezeichnung = "Alpgenossenschaft" }]
        }, CancellationToken.None);
        // The backend's next due date is set here; the wait below expects the view model to show
        // exactly this value.
        await fixture.Client.PutAsync("vertragsmanagement/entschaedigung/nextfaelligkeit", new DateDto { Date = new DateTime(2025, 3, 31) }, CancellationToken.None);
        var content = new FinanzentschaedigungContentVm(fixture.Client, CommandsAsync);
        var vm = new FinanzentschaedigungDetailVm(CommandsAsync, Commands, content, _messageBox, LocCore, _navigator, fixture.Client, Loc);

        await vm.InitializeAsync(new NavigationParameters { { "VertragDtoId", 1 } });
        // Without a perspective chosen, the Mandant (4) pays and the partner (8) receives.
        Assert.Equal((4, 8), (content.Model.EntschaedigungsgeberKontaktId, content.Model.EntschaedigungsnehmerKontaktId));

        // From the Geber perspective the partner pays and the Mandant receives.
        content.Model.EntschaedigungPerspektiveTypId = (int)EEntschaedigungPerspektiveTyp.Geber;
        Assert.Equal((8, 4), (content.Model.EntschaedigungsgeberKontaktId, content.Model.EntschaedigungsnehmerKontaktId));

        content.Model.EntschaedigungWiederholungTypId = (int)EEntschaedigungWiederholungTyp.Jahr;
        content.Model.FaelligMonat = 3;
        content.Model.FaelligTag = 31;
        // Yearly repetition with month and day set asks the backend for the next due date,
        // matching the date put above.
        await Until(() => content.Model.NaechsteFaelligkeit == new DateTime(2025, 3, 31));
        // The month picker shows only for repetitions that need a month, such as yearly.
        Assert.True(content.IsFaelligkeitMonatVisible);

        // April has no 31st: the day falls back to the first.
        content.Model.FaelligMonat = 4;
        // DaysInMonth follows the chosen month, so April offers 30 days and the invalid 31 is
        // reset.
        Assert.Equal((1, 30), (content.Model.FaelligTag, content.DaysInMonth.Count));
        Assert.Empty(_handler.Failures);
    }

    // --- Abwicklung ---

    [Fact]
    public async Task Abwicklung_ListeDerVertragsparteiUndAbwickeln()
    {
        // SeedAsync returns the new settlement's Id, used below to find it in the list and in the
        // navigation.
        var id = await fixture.SeedAsync("vertragsmanagement/abwicklung",
            new AbwicklungListDto { AbwicklungBezeichnung = "Pacht 2025", EntschaedigungTypId = (int)EEntschaedigungTyp.Finanzentschaedigung });
        var vm = new ContainerVertragsabwicklungVm(fixture.Client, Commands, CommandsAsync, DetailAnsicht, fixture.EventAggregator, _vertragspartei)
            { IsActive = true };

        _vertragspartei.SelectedVertragspartei = new VertragsparteiDto(4, "Bergbahnen AG", "Davos", "Mandanten", true);
        // Publishing the change event after setting the party is what makes the active list reload
        // for party 4.
        fixture.EventAggregator.GetEvent<SelectedVertragsparteiChangedEvent>().Publish();
        await Until(() => vm.Items.Any(a => a.Id == id));
        vm.SelectedItem = vm.Items.Single(a => a.Id == id);
        vm.AbwickelnCommand.Execute();

        // Loading the list must not navigate, so the settle command accounts for the single
        // recorded navigation, with the settlement Id as IdForEdit.
        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal((typeof(EditFinanzentschaedigungAbwicklung), (object)id), (navigation.ViewType, navigation.Parameters["IdForEdit"]));
        Assert.Empty(_handler.Failures);
    }

    /// <summary>
    /// A financial compensation has its own settlement screen; material and labour share one.
    /// </summary>
    [Theory]
    [InlineData(EEntschaedigungTyp.Finanzentschaedigung, typeof(EditFinanzentschaedigungAbwicklung))]
    [InlineData(EEntschaedigungTyp.Sachentschaedigung, typeof(EditSachArbeitsentschaedigungAbwicklung))]
    [InlineData(EEntschaedigungTyp.Arbeitsentschaedigung, typeof(EditSachArbeitsentschaedigungAbwicklung))]
    public void Abwicklung_AbwickelnOeffnetDieAbwicklungDesEntschaedigungstyps(EEntschaedigungTyp typ, Type ansicht)
    {
        // No list is loaded: the selected item is set directly, so only its compensation type
        // decides the screen.
        var vm = new ContainerVertragsabwicklungVm(fixture.Client, Commands, CommandsAsync, DetailAnsicht, fixture.EventAggregator, _vertragspartei)
        {
            SelectedItem = new AbwicklungListDto { Id = 5, EntschaedigungTypId = (int)typ }
        };

        vm.AbwickelnCommand.Execute();

        Assert.Equal(ansicht, Assert.Single(_navigator.Navigations).ViewType);
    }

    /// <summary>
    /// The indexed amount is the agreed amount times the index of the settlement date over the start index,
    /// raised to the lower limit (with a warning) where it falls below.
    /// </summary>
    [Theory]
    [InlineData(911, 110.0, null, 1100.0, false)]
    [InlineData(912, 95.0, null, 950.0, false)]
    [InlineData(913, 95.0, 1050.0, 1050.0, true)]
    public async Task Abwicklung_IndexierterBetrag(int indexId, double aktuellerIndex, double? untererGrenzwert, double erwartet, bool warnung)
    {
        // Each case uses its own index Id so that values seeded in the shared backend by other
        // cases cannot be picked up. The value dated 2025-06-01 is expected to apply to the
        // settlement date 2025-06-30 set below.
        await fixture.SeedAsync($"einstellungen/index/{indexId}/indexWert",
            new IndexWertDto { IndexId = indexId, Datum = new DateTime(2025, 6, 1), Wert = (decimal)aktuellerIndex });
        var vm = new AbwicklungIndexierungContentVm(fixture.Client, CommandsAsync);
        // With 1000 agreed and a start index of 100: 110 gives 1000 × 110 / 100 = 1100; 95 gives
        // 950; with a lower limit of 1050, the 950 is raised to 1050 and the warning shows.
        vm.Initialize(new FinanzentschaedigungAbwicklungDto
        {
            VereinbarterBetrag = 1000m,
            Indexierung = new AbwicklungIndexierungDto
            {
                VertragsindexId = indexId, IndexstandStartWert = 100m, UntererGrenzwertBetrag = (decimal?)untererGrenzwert
            }
        }, EAbwicklungStatusTyp.Inaktiv);

        // Setting the settlement date triggers the asynchronous index lookup and calculation, so
        // the test waits for a result.
        vm.Model.IndexstandAktuelleAbwicklungDatum = new DateTime(2025, 6, 30);
        await Until(() => vm.IndexierterBetrag is not null);

        Assert.Equal(((decimal)erwartet, warnung), (vm.IndexierterBetrag!.Value, vm.ShowUntererGrenzwertWarning));
        Assert.Empty(_handler.Failures);
    }
}
