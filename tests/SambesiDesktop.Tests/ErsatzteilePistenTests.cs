/*
 * Drives the Ersatzteile and PistenRettungsdienst view models through their commands and
 * event-aggregator events, then asserts on what they load from the shared backend fixture, what
 * they publish and where they navigate. Each test instance builds its own command handler,
 * navigator, message box and event aggregator, so events and recorded navigations never leak
 * between tests, while the fixture's backend is shared by the "Backend" collection and seeded per
 * test. Asynchronous loads are awaited by polling with Until, not by awaiting the view models.
 * Date-filter tests first write Heute to the backend's today route, so expected ranges can be
 * derived from it.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.strings;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Enums;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Events;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// The modules the program does not load (014 Ersatzteile, 017 PistenRettungsdienst): their view models with the real
/// client against the backend stand-in, then the rules their own methods compute.
/// </summary>
[Collection("Backend")]
public class ErsatzteilePistenTests(BackendFixture fixture)
{
    /// <summary>
    /// Fixed "today" that the filter tests write to the backend. Expected ranges are derived from
    /// it: LetzteWoche gives 2026-03-08 as Von and the end of 2026-03-15 as Bis.
    /// </summary>
    private static readonly DateTime Heute = new(2026, 3, 15);

    /// <summary>
    /// Every command built through Commands or CommandsAsync reports to this handler, so tests
    /// check that Failures stays empty after asynchronous loads.
    /// </summary>
    private readonly RecordingCommandHandler _handler = new();
    /// <summary>
    /// Records each navigation with its view type and parameters; tests read the last entry to pull
    /// out callbacks or multi-edit ids.
    /// </summary>
    private readonly RecordingNavigator _navigator = new();
    private readonly FakeMessageBoxController _messageBox = new();
    /// <summary>
    /// A real Prism aggregator: Subscribe without a thread option runs handlers on the publishing
    /// thread, so a list filled by a handler is complete as soon as Publish or Execute returns.
    /// </summary>
    private readonly IEventAggregator _events = new EventAggregator();

    /// <summary>
    /// A new creator on each access, but all share _handler, so failures from every command land in
    /// one list.
    /// </summary>
    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);

    // --- Ersatzteilliste ---

    [Fact]
    public async Task Ersatzteilliste_LaedtNachDemFilterUndZeigtDasLagerDerAuswahl()
    {
        // Seeds both the definition list and the lager list of definition 901; the lager sub-list
        // loads from the second route once 901 is selected.
        await fixture.SeedAsync("ersatzteile/ersatzteildefinition", new ErsatzteilListDto { ErsatzteilDefinitionId = 901, Bezeichnung = "Rolle" });
        await fixture.SeedAsync("ersatzteile/ersatzteildefinition/901/lager", new ErsatzteilLagerListDto { ErsatzteilDefinitionId = 901, LagerId = 2 });
        var vm = Ersatzteilliste(new FakeAnlageBaumInfoService());

        // Constructing the filter view model publishes AlleErsatzteile at once (see the filter
        // test below), and that event starts the list load; the instance itself is not needed
        // afterwards.
        _ = new ErsatzteillisteFilterVm(Commands, _events);
        await Until(() => vm.Items.Any(e => e.ErsatzteilDefinitionId == 901));
        // Selecting the row makes the lager sub-list fetch 901's lager rows; one row was seeded,
        // hence Count == 1.
        vm.SelectedItems.Add(vm.Items.First(e => e.ErsatzteilDefinitionId == 901));

        await Until(() => vm.ErsatzteilLagerListeVm.Items.Count == 1);
        Assert.True(vm.EditCommand.CanExecute());
        Assert.Empty(_handler.Failures);
    }

    /// <summary>
    /// Each row maps a filter option plus the tree selection (Bereich selected, Anlage or
    /// Unterknoten selected) to whether a load happens: AlleErsatzteile loads with nothing
    /// selected, AktuelleAnlage loads in neither row, NurSelektierteErsatzteileZeigen loads with a
    /// Bereich, AktuellerAnlageknoten with an Anlage.
    /// </summary>
    [Theory]
    [InlineData(EErsatzteillisteFilterOption.AlleErsatzteile, false, false, true)]
    [InlineData(EErsatzteillisteFilterOption.AktuelleAnlage, false, false, false)]
    [InlineData(EErsatzteillisteFilterOption.AktuelleAnlage, true, false, false)]
    [InlineData(EErsatzteillisteFilterOption.NurSelektierteErsatzteileZeigen, true, false, true)]
    [InlineData(EErsatzteillisteFilterOption.AktuellerAnlageknoten, false, true, true)]
    public async Task Ersatzteilliste_LaedtNurMitPassenderAuswahlImBaum(EErsatzteillisteFilterOption option, bool bereich, bool anlage, bool laedt)
    {
        await fixture.SeedAsync("ersatzteile/ersatzteildefinition", new ErsatzteilListDto { ErsatzteilDefinitionId = 902 });
        var vm = Ersatzteilliste(new FakeAnlageBaumInfoService { IsBereichSelected = bereich, IsAnlageOrUnterknotenSelected = anlage });

        _events.GetEvent<ErsatzteillisteFilterChangedEvent>().Publish(new(option));

        if (laedt)
        {
            await Until(() => vm.Items.Count > 0);
        }
        else
        {
            // A non-load cannot be polled for, so the test waits a fixed 200 ms and then checks
            // that no rows arrived.
            await Task.Delay(200);
            Assert.Empty(vm.Items);
        }
    }

    [Fact]
    public async Task Ersatzteilliste_KopiertDieAusgewaehltenDefinitionenBeimEinfuegen()
    {
        var vm = Ersatzteilliste(new FakeAnlageBaumInfoService());
        // Added straight to SelectedItems without any load; Paste is disabled until something has
        // been copied.
        vm.SelectedItems.Add(new ErsatzteilListDto { ErsatzteilDefinitionId = 903, Bezeichnung = "Seil" });
        Assert.False(vm.PasteErsatzteilDefinitionCommand.CanExecute());

        // Copy, clear the selection, then paste: the paste works from the definitions held since
        // the copy, not from the current selection.
        vm.CopyErsatzteilDefinitionCommand.Execute();
        vm.SelectedItems.Clear();
        vm.PasteErsatzteilDefinitionCommand.Execute();

        var kopiert = new List<IdDto>();
        // Polls the backend's copy route for 903 up to 100 times at 50 ms (about 5 s) until the
        // pasted copy shows up; Single then requires exactly one.
        for (var i = 0; i < 100 && kopiert.Count == 0; i++)
        {
            await Task.Delay(50);
            kopiert = [.. await fixture.Client.GetAsync<IdDto>("ersatzteile/ersatzteildefinition/903/copy", CancellationToken.None)];
        }

        Assert.Single(kopiert);
        // Paste stays enabled after pasting, so the copied definitions are kept for further
        // pastes.
        Assert.True(vm.PasteErsatzteilDefinitionCommand.CanExecute());
    }

    [Fact]
    public void ErsatzteillisteFilter_MeldetAlleErsatzteileZuerstUndJedeWahlErneut()
    {
        var gemeldet = new List<EErsatzteillisteFilterOption>();
        // Subscribed before the view model is built so the publish in its constructor is caught as
        // the first entry.
        _events.GetEvent<ErsatzteillisteFilterChangedEvent>().Subscribe(a => gemeldet.Add(a.FilterErsatzteilzuweisung));

        var vm = new ErsatzteillisteFilterVm(Commands, _events);
        vm.ErsatzteillisteFilterOption = EErsatzteillisteFilterOption.AktuelleAnlage;
        // The same option set twice is reported twice, so the setter publishes without comparing
        // against the old value.
        vm.ErsatzteillisteFilterOption = EErsatzteillisteFilterOption.AktuelleAnlage;

        Assert.Equal([EErsatzteillisteFilterOption.AlleErsatzteile, EErsatzteillisteFilterOption.AktuelleAnlage, EErsatzteillisteFilterOption.AktuelleAnlage], gemeldet);
    }

    // --- Ersatzteil-Historie filter ---

    [Theory]
    [InlineData(ERadioButtonHistorieZeitfilter.LetzteWoche, -7, 0)]
    [InlineData(ERadioButtonHistorieZeitfilter.LetzterMonat, 0, -1)]
    [InlineData(ERadioButtonHistorieZeitfilter.LetztesJahr, 0, -12)]
    public async Task ErsatzteilHistorieFilter_VorwahlMeldetIhrenZeitraumBisTagesende(ERadioButtonHistorieZeitfilter modus, int tage, int monate)
    {
        // The helper has already consumed the constructor's default, so gemeldet[^1] below is the
        // event from Execute.
        var (vm, gemeldet) = await ErsatzteilHistorieFilterAsync();

        vm.RadioButtonZeitFilterModus = modus;
        vm.FilterAnwendenCommand.Execute();

        // Von is Heute shifted back at midnight: LetzterMonat gives 2026-02-15, LetztesJahr
        // 2025-03-15.
        Assert.Equal(Heute.AddMonths(monate).AddDays(tage), gemeldet[^1].FilterdatumVon);
        AssertTagesende(Heute, gemeldet[^1].FilterdatumBis);
    }

    [Fact]
    public async Task ErsatzteilHistorieFilter_ZeitbereichGiltNurMitBeidenDatenInRichtigerFolge()
    {
        var (vm, gemeldet) = await ErsatzteilHistorieFilterAsync();

        // Zeitbereich enables the date pickers; with Bis one day before Von the apply command is
        // unavailable.
        vm.RadioButtonZeitFilterModus = ERadioButtonHistorieZeitfilter.Zeitbereich;
        vm.FilterDatumVonGui = Heute;
        vm.FilterDatumBisGui = Heute.AddDays(-1);
        Assert.True(vm.IsZeitbereichDatumsAuswahlEnabled);
        Assert.False(vm.FilterAnwendenCommand.CanExecute());

        // Moving Bis to 2026-03-18 makes the range valid; Von keeps the picked Heute, and Bis is
        // widened to the end of that day.
        vm.FilterDatumBisGui = Heute.AddDays(3);
        vm.FilterAnwendenCommand.Execute();

        Assert.Equal(Heute, gemeldet[^1].FilterdatumVon);
        AssertTagesende(Heute.AddDays(3), gemeldet[^1].FilterdatumBis);
    }

    // --- Ersatzteil detail ---

    [Theory]
    [InlineData(ESambesiMessageBoxDialogResult.Yes, 0)]
    [InlineData(ESambesiMessageBoxDialogResult.No, 1)]
    [InlineData(ESambesiMessageBoxDialogResult.Cancel, 1)]
    public async Task ErsatzteilDetail_EntferntDieLagerzuweisungNurNachJa(ESambesiMessageBoxDialogResult antwort, int verbleibend)
    {
        var vm = ErsatzteilDetailContent(new ErsatzteilDefinitionDto { Lager = [new LagerErsatzteilEditableGridDto { LagerId = 1 }] });
        // The message box returns this answer to the delete confirmation; only Yes removes the
        // row, so No and Cancel leave the one seeded lager.
        _messageBox.Answer = antwort;

        vm.SelectedLager = vm.Model.Lager[0];
        vm.DeleteLagerCommand.Execute();

        // Delete runs asynchronously, so the test waits until the confirmation has been shown
        // before counting rows.
        await Until(() => _messageBox.Messages.Count == 1);
        Assert.Equal(verbleibend, vm.Model.Lager.Count);
    }

    [Theory]
    [InlineData(0, 4)]
    [InlineData(9, 9)]
    public void ErsatzteilDetail_HerstellerWirdAuchLieferantWennKeinerVerknuepftIst(int lieferantVorher, int lieferantNachher)
    {
        // A LieferantKontaktId of 0 counts as no supplier linked.
        var vm = ErsatzteilDetailContent(new ErsatzteilDefinitionDto { LieferantKontaktId = lieferantVorher });

        vm.HerstellerVerknuepfenCommand.Execute();
        // Linking a Hersteller navigates to contact selection with a CallbackAction parameter;
        // invoking it here plays the user picking contact 4.
        var zurueck = (Action<KontaktAuswahlDto>)_navigator.Navigations[^1].Parameters["CallbackAction"];
        zurueck(new KontaktAuswahlDto { KontaktId = 4, Bezeichnung = "Hersteller" });

        Assert.Equal(4, vm.Model.HerstellerKontaktId);
        // With 0 before, the supplier becomes 4 as well; with 9 before, it stays 9.
        Assert.Equal(lieferantNachher, vm.Model.LieferantKontaktId);
    }

    [Fact]
    public void ErsatzteilDetail_EinzelteilMitLagerHatBestandEinsOhneLagerKeineLagerdaten()
    {
        var vm = ErsatzteilDetailContent(new ErsatzteilDefinitionDto { IsEinzelteil = true });

        vm.AddEinzelteilCommand.Execute();
        var einzelteil = Assert.Single(vm.Model.Einzelteile);
        // Assigning a lager to an Einzelteil sets its stock to exactly 1.
        einzelteil.LagerId = 3;
        Assert.Equal(1d, einzelteil.Lagerbestand);

        einzelteil.Lagerort = "Regal";
        // Clearing the lager also clears stock and the Lagerort that was just set, and the model
        // counts as changed.
        einzelteil.LagerId = null;
        Assert.Null(einzelteil.Lagerbestand);
        Assert.Null(einzelteil.Lagerort);
        Assert.True(vm.Model.HasChanges);
    }

    // --- Pisten status ---

    [Theory]
    [InlineData(0, EPistenStatus.Offen)]
    [InlineData(1, EPistenStatus.InVorbereitung)]
    [InlineData(2, EPistenStatus.Geschlossen)]
    public async Task PistenStatus_OeffnetFuerDieAuswahlDasDetailMitDemGewaehltenStatus(int befehl, EPistenStatus status)
    {
        await fixture.SeedAsync("pistenrettungsdienst/pistenstatus", new PistenStatusListDto { AnlageKnotenId = 501 });
        var vm = new PistenAnlagenStatusListeVm(Commands, CommandsAsync, new FakeStringLocalizer<LocCore>(), _navigator, fixture.Client,
            new FakeAnlageBaumInfoService(), _events, new UiStateManager(new RecordingNavigator()));
        // Indexed by befehl so each row checks one command against its status; with nothing
        // selected none can execute.
        var befehle = new[] { vm.OeffnenCommand, vm.VorbereitenCommand, vm.SchliessenCommand };
        await Until(() => vm.Items.Any(p => p.AnlageKnotenId == 501));
        Assert.False(befehle[befehl].CanExecute());

        vm.SelectedItems.Add(vm.Items.First(p => p.AnlageKnotenId == 501));
        befehle[befehl].Execute();

        // Exactly one navigation is expected, which holds because the UiStateManager gets its own
        // RecordingNavigator.
        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal(typeof(PistenAnlagenStatusDetail), navigation.ViewType);
        // The selected knot ids travel as a List<int> under IdsForMultiEdit, and the chosen status
        // under Status.
        Assert.Equal([501], (List<int>)navigation.Parameters["IdsForMultiEdit"]);
        Assert.Equal(status, navigation.Parameters["Status"]);
    }

    [Theory]
    [InlineData(new[] { 7 }, "TextStatusBearbeiten", 7)]
    [InlineData(new[] { 7, 8, 9 }, "3 TextStatusBearbeiten", null)]
    public void PistenStatusDetail_TitelUndKnotenFolgenDerAnzahlDerKnoten(int[] ids, string titel, int? anlageKnotenId)
    {
        // The localizer here yields the key as text, so titles are compared against keys.
        var vm = PistenStatusDetail();
        vm.ContentViewModel.Model = new PistenStatusDto { AnlageKnotenIds = [.. ids] };

        // One id gives the plain title and that id as AnlageKnotenId; three ids prefix the title
        // with the count and leave AnlageKnotenId null.
        Assert.Equal(titel, vm.Titel);
        Assert.Equal(anlageKnotenId, vm.AnlageKnotenId);
    }

    [Fact]
    public async Task PistenStatusDetail_SpeichertDenStatusAllerKnoten()
    {
        // One save carries all knot ids with a single status, and the returned DTO echoes both.
        var gespeichert = await PistenStatusDetail().SaveOnBackgroundThreadAsync(
            new PistenStatusDto { AnlageKnotenIds = [5, 6], Status = EPistenStatus.Geschlossen });

        Assert.Equal([5, 6], gespeichert.AnlageKnotenIds);
        Assert.Equal(EPistenStatus.Geschlossen, gespeichert.Status);
    }

    [Theory]
    [InlineData(EPistenStatus.Offen, "TextOffen")]
    [InlineData(EPistenStatus.InVorbereitung, "TextInVorbereitung")]
    [InlineData(EPistenStatus.Geschlossen, "TextGeschlossen")]
    [InlineData((EPistenStatus)99, "99")]
    public void PistenStatusDetail_BenenntDenStatus(EPistenStatus status, string bezeichnung)
    {
        var vm = new PistenAnlagenStatusDetailContentVm(new FakeStringLocalizer<LocPistenRettungsdienst>())
        {
            Model = new PistenStatusDto { Status = status }
        };

        // Known statuses map to their localized key; an unknown value such as 99 falls back to its
        // number as text.
        Assert.Equal(bezeichnung, vm.StatusBezeichnung);
    }

    // --- Pisten history ---

    [Fact]
    public async Task PistenHistorie_LaedtErstNachDemFilter()
    {
        var vm = new PistenAnlagenHistorieListeVm(Commands, CommandsAsync, new FakeStringLocalizer<LocCore>(), _navigator, fixture.Client,
            new FakeAnlageBaumInfoService(), _events, new UiStateManager(new RecordingNavigator()));
        var geladen = 0;
        // Counts change notifications for Items, each counted as one finished load.
        vm.PropertyChanged += (_, e) => geladen += e.PropertyName == nameof(vm.Items) ? 1 : 0;

        // Before any filter event, updating the grid loads nothing and the filter stays
        // uninitialized.
        vm.UpdateGridCommand.Execute();
        Assert.False(vm.IsFilterInitialized);
        Assert.Equal(0, geladen);

        // The filter event carries the range, marks the filter initialized and starts exactly one
        // load.
        _events.GetEvent<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent>().Publish(new(Heute.AddDays(-7), Heute));

        Assert.True(vm.IsFilterInitialized);
        await Until(() => geladen == 1);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task PistenHistorieFilter_MeldetErstNachGewaehltemZeitraum()
    {
        await fixture.Client.PutAsync("allgemein/datetimecalculation/today", new DateDto { Date = Heute }, CancellationToken.None);
        var gemeldet = new List<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs>();
        _events.GetEvent<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent>().Subscribe(gemeldet.Add);
        var vm = new PistenAnlagenHistorieListeFilterVm(Commands, CommandsAsync, _events, fixture.Client);
        // The filter view model reads today from the backend asynchronously and sets Bis from it;
        // until a period is chosen, apply is unavailable.
        await Until(() => vm.FilterDatumBisGui == Heute);
        Assert.False(vm.FilterAnwendenCommand.CanExecute());

        vm.RadioButtonZeitFilterModus = ERadioButtonPistenAnlagenHistorieZeitfilter.LetzteWoche;
        vm.FilterAnwendenCommand.Execute();

        // Single shows that, unlike the Ersatzteil filter, this one publishes nothing on
        // construction, only on apply.
        var filter = Assert.Single(gemeldet);
        Assert.Equal(Heute.AddDays(-7), filter.FilterdatumVon);
        AssertTagesende(Heute, filter.FilterdatumBis);
    }

    private ContainerErsatzteillisteVm Ersatzteilliste(FakeAnlageBaumInfoService anlageBaum)
    {
        // One UiStateManager is shared by the container and its lager sub-list; it gets its own
        // navigator so its navigations stay out of _navigator.
        var uiState = new UiStateManager(new RecordingNavigator());
        return new ContainerErsatzteillisteVm(Commands, CommandsAsync, new FakeStringLocalizer<LocCore>(), new FakeStringLocalizer<LocErsatzteile>(),
            _navigator, anlageBaum, uiState, fixture.Client, _events, new FakeBenutzerInfoService(), _messageBox,
            new ErsatzteilLagerListeVm(Commands, CommandsAsync, fixture.Client, uiState), NullLogger<ContainerErsatzteillisteVm>.Instance);
    }

    /// <summary>
    /// The model is assigned through the initializer, after the constructor has run.
    /// </summary>
    private ErsatzteilDetailContentVm ErsatzteilDetailContent(ErsatzteilDefinitionDto model) =>
        new(fixture.Client, Commands, CommandsAsync, _navigator, new FakeStringLocalizer<LocErsatzteile>(), _messageBox,
            new FakeAnlageBaumInfoService(), new FakeBenutzerInfoService()) { Model = model };

    private PistenAnlagenStatusDetailVm PistenStatusDetail() =>
        new(Commands, new FakeStringLocalizer<LocPistenRettungsdienst>(), fixture.Client, CommandsAsync,
            new PistenAnlagenStatusDetailContentVm(new FakeStringLocalizer<LocPistenRettungsdienst>()), _messageBox,
            new FakeStringLocalizer<LocCore>(), _navigator);

    private async Task<(ErsatzteilHistorieFilterVm Vm, List<ErsatzteilHistorieFilterChangedEventArgs> Gemeldet)> ErsatzteilHistorieFilterAsync()
    {
        await fixture.Client.PutAsync("allgemein/datetimecalculation/today", new DateDto { Date = Heute }, CancellationToken.None);
        var gemeldet = new List<ErsatzteilHistorieFilterChangedEventArgs>();
        _events.GetEvent<ErsatzteilHistorieFilterChangedEvent>().Subscribe(gemeldet.Add);
        var vm = new ErsatzteilHistorieFilterVm(Commands, CommandsAsync, _events, fixture.Client);
        // Waits for both the constructor's first publish and the default Von one year back
        // (2025-03-15), so tests start from a settled state.
        await Until(() => gemeldet.Count > 0 && vm.FilterDatumVonGui == Heute.AddYears(-1));
        return (vm, gemeldet);
    }

    /// <summary>
    /// Accepts any Bis from 23:59:59 to the last tick of the day, so both second- and
    /// tick-precision day ends pass.
    /// </summary>
    private static void AssertTagesende(DateTime tag, DateTime bis) =>
        Assert.InRange(bis, tag.AddDays(1).AddSeconds(-1), tag.AddDays(1).AddTicks(-1));

    /// <summary>
    /// Polls up to 100 times at 50 ms (about 5 s) and then asserts once more, so a timeout fails
    /// the test instead of passing silently.
    /// </summary>
    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }

        Assert.True(condition());
    }
}
