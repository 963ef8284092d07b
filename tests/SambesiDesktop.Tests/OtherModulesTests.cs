/*
 * Checks view models of the Betriebsbuch, Dashboard and Dokumente modules. Each test seeds the
 * backend through the shared fixture client, builds the view model with the real client and fakes,
 * and then drives it. Driving is done by publishing filter events on this test's own aggregator,
 * by calling its methods, or by setting its properties. Loads run asynchronously after an event,
 * so results are awaited with Until, which polls. The filter view models ask the backend for
 * today, so tests first PUT the fixed day Heute as today, which keeps every expected date range
 * exact. The remaining tests call pure rules: date grouping, scaling and command enablement.
 */
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiBackend.Dto.Dashboard;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Enums;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Events;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.strings;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;
using Valmedor.SambesiDesktop.Modules.Dashboard.strings;
using Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;
using Valmedor.SambesiDesktop.Modules.Dokumente.Enums;
using Valmedor.SambesiDesktop.Modules.Dokumente.Events;
using Valmedor.SambesiDesktop.Modules.Dokumente.strings;
using Valmedor.SambesiDesktop.Modules.Dokumente.Views;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// The modules the program does not load (010 Betriebsbuch, 011 Dashboard, 012 Dokumente): their view models with the
/// real client against the backend stand-in, then the rules their own methods compute.
/// </summary>
[Collection("Backend")]
public class OtherModulesTests(BackendFixture fixture)
{
    /// <summary>
    /// A fixed day for all date arithmetic. It is also PUT to the backend as today before any
    /// filter view model is built.
    /// </summary>
    private static readonly DateTime Heute = new(2026, 3, 15);

    /// <summary>
    /// A single handler behind both command creators, so every command failure from any view model
    /// lands in Failures, which tests assert empty.
    /// </summary>
    private readonly RecordingCommandHandler _handler = new();
    private readonly FakeBenutzerInfoService _benutzerInfo = new();
    /// <summary>
    /// A fresh aggregator per test instance, so subscriptions made by one test never receive
    /// another test's events.
    /// </summary>
    private readonly IEventAggregator _events = new EventAggregator();

    /// <summary>
    /// Each access makes a new creator, but all of them wrap the same recording handler.
    /// </summary>
    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);

    // --- Betriebsbuch ---

    [Fact]
    public async Task Betriebsbuch_ListetDieEintraegeDerAnlageMitIhrerSpaltenKonfiguration()
    {
        // SichtbareAttribute maps a column name to its header text. Columns not listed here are
        // expected to be hidden.
        await fixture.Client.PutAsync("verwaltung/anlage/5/konfigurationBetriebsbuch", new KonfigurationBetriebsbuchForAnzeigeDto
        {
            AnlageId = 5,
            SichtbareAttribute = new() { ["WetterNachmittagId"] = "Wetter NM", ["CustomText1"] = "Feld 1" }
        }, CancellationToken.None);
        await fixture.SeedAsync("betriebsbuch/betriebsbucheintrag", new BetriebsbuchEintragListDto { BetriebsbuchId = 11 });
        var anlageBaum = new FakeAnlageBaumInfoService { SelectedAnlageId = 5 };
        var vm = new ContainerBetriebsbuchVm(Commands, CommandsAsync, anlageBaum, fixture.Client, _benutzerInfo,
            new FakeStringLocalizer<LocBetriebsbuch>(), new RecordingNavigator(), new FakeMessageBoxController(),
            new UiStateManager(new RecordingNavigator()), _events, new ZusatzinfosOhneWinUi(Commands));

        // The filter event triggers the list load; until it is published the view model loads
        // nothing. The load is asynchronous, hence the polling.
        _events.GetEvent<BetriebsbuchListeFilterChangedEvent>().Publish(new(Heute.AddMonths(-1), Heute));
        await Until(() => vm.Items.Any(e => e.BetriebsbuchId == 11));

        // CustomText1 is configured, so it is shown with the header "Feld 1". CustomText2 is not,
        // so it is hidden with an empty header.
        Assert.False(vm.IsColumnHidden("CustomText1"));
        Assert.True(vm.IsColumnHidden("CustomText2"));
        Assert.Equal("Feld 1", vm.GetHeaderText("CustomText1"));
        Assert.Equal(string.Empty, vm.GetHeaderText("CustomText2"));
        // These headers are not configured and come from the localizer, which returns the resource
        // key.
        Assert.Equal("GridHeaderIconWetterVormittag", vm.WetterVormittagColumnHeader);
        Assert.Equal("GridHeaderTemperatur", vm.TemperaturVormittagBezeichnung);
        // FakeBenutzerInfoService allows every policy unless denied, so adding is enabled here.
        Assert.True(vm.AddCommand.CanExecute());
        Assert.Empty(_handler.Failures);
    }

    /// <summary>
    /// Worked cases, as AddMonths(monate).AddDays(tage): last week is Heute minus 7 days, last
    /// month Heute minus 1 month, last year Heute minus 12 months. The end is always the end of
    /// Heute.
    /// </summary>
    [Theory]
    [InlineData(ERadioButtonBetriebsbuchListeZeitfilter.LetzteWoche, -7, 0)]
    [InlineData(ERadioButtonBetriebsbuchListeZeitfilter.LetzterMonat, 0, -1)]
    [InlineData(ERadioButtonBetriebsbuchListeZeitfilter.LetztesJahr, 0, -12)]
    public async Task BetriebsbuchFilter_VorwahlMeldetIhrenZeitraumBisTagesende(ERadioButtonBetriebsbuchListeZeitfilter modus, int tage, int monate)
    {
        // The helper returns only after the view model has published its initial last-month range.
        var (vm, gemeldet) = await BetriebsbuchFilterAsync();

        // A preset publishes as soon as it is chosen, with no apply command, so the last recorded
        // entry is already the new range.
        vm.RadioButtonZeitFilterModus = modus;

        Assert.Equal(Heute.AddMonths(monate).AddDays(tage), gemeldet[^1].FilterdatumVon);
        AssertTagesende(Heute, gemeldet[^1].FilterdatumBis);
        // Presets disable the date pickers. Only Zeitbereich uses them.
        Assert.False(vm.IsZeitbereichDatumsAuswahlEnabled);
    }

    [Fact]
    public async Task BetriebsbuchFilter_ZeitbereichMeldetErstBeimAnwendenUndNurGueltigeBereiche()
    {
        // The count is taken before the change, to show later that editing a range publishes
        // nothing on its own.
        var (vm, gemeldet) = await BetriebsbuchFilterAsync();
        var anzahl = gemeldet.Count;

        vm.RadioButtonZeitFilterModus = ERadioButtonBetriebsbuchListeZeitfilter.Zeitbereich;
        vm.FilterDatumVonGui = Heute;
        // Bis lies before Von, so the apply command is disabled and nothing is published.
        vm.FilterDatumBisGui = Heute.AddDays(-1);
        Assert.False(vm.FilterAnwendenCommand.CanExecute());
        Assert.Equal(anzahl, gemeldet.Count);

        // A valid range: Von Heute, Bis two days later. It is published only by
        // FilterAnwendenCommand, with Bis moved to that day's end.
        vm.FilterDatumBisGui = Heute.AddDays(2);
        vm.FilterAnwendenCommand.Execute();
        Assert.Equal(Heute, gemeldet[^1].FilterdatumVon);
        AssertTagesende(Heute.AddDays(2), gemeldet[^1].FilterdatumBis);

        // Unbegrenzt publishes right away, with DateTime.MinValue as the start.
        vm.RadioButtonZeitFilterModus = ERadioButtonBetriebsbuchListeZeitfilter.Unbegrenzt;
        Assert.Equal(DateTime.MinValue, gemeldet[^1].FilterdatumVon);
    }

    [Fact]
    public async Task PersonalDetail_SpeichertUnterDemEintragAusDerNavigation()
    {
        var vm = new PersonalDetailVm(CommandsAsync, Commands, new PersonalDetailContentVm(fixture.Client), new FakeMessageBoxController(),
            new FakeStringLocalizer<LocCore>(), new RecordingNavigator(), fixture.Client, new FakeStringLocalizer<LocBetriebsbuch>());

        // Both ids come from the navigation parameters. The entry id 7 becomes part of the backend
        // path the detail saves to.
        await vm.LoadForAddAsync(new NavigationParameters { { "BetriebsbuchEintragId", 7 }, { "AnlageId", 3 } });

        Assert.Equal("betriebsbuch/betriebsbucheintrag/7/personal", vm.BackendUrl);
        Assert.Equal(3, vm.AnlageId);
    }

    [Fact]
    public async Task FahrtenListe_LaedtDieFahrtenDesEintragsUndLeertSichOhneEintrag()
    {
        // The trip is seeded under entry 21, the same id that UpdateGrid is given next.
        await fixture.SeedAsync("betriebsbuch/betriebsbucheintrag/21/fahrt", new BetriebsbuchFahrtListDto
        {
            BetriebsbuchFahrtId = 1, IsBergfahrt = true, IsZusatzeintrag = false, FahrtenTyp = default, FahrtenTypBezeichnung = "Fahrt"
        });
        var vm = new FahrtenListeVm(CommandsAsync, fixture.Client);

        // UpdateGrid loads asynchronously. With no entry (null) the list is emptied, which is also
        // awaited by polling.
        vm.UpdateGrid(21, Heute);
        await Until(() => vm.Items.Count == 1);
        vm.UpdateGrid(null, null);
        await Until(() => vm.Items.Count == 0);
    }

    // --- Dashboard ---

    [Theory]
    [InlineData(0, EWhatsupDateGroups.Today)]
    [InlineData(-1, EWhatsupDateGroups.Yesterday)]
    [InlineData(-7, EWhatsupDateGroups.LastWeek)]
    [InlineData(-8, EWhatsupDateGroups.LastMonth)]
    [InlineData(-40, EWhatsupDateGroups.Older)]
    public void WhatsUp_OrdnetNachAlterZu(int tage, EWhatsupDateGroups gruppe)
    {
        // The 10 o'clock offset puts the day-0 item after now and the day-1 item only 14 hours
        // before it. Grouping still goes by calendar day: 0 gives Today, -1 Yesterday, -7
        // LastWeek, -8 LastMonth, -40 Older.
        Assert.Equal(gruppe, WhatsUpVm.GetDateGroup(Heute.AddDays(tage).AddHours(10), Heute));
    }

    [Fact]
    public void WhatsUp_GruppiertNeuesteZuerstUndBenenntDieGruppe()
    {
        var vm = new WhatsUpVm(CommandsAsync, fixture.Client, new FakeAnlageBaumInfoService(), new FakeStringLocalizer<LocDashboard>(), _events);
        // Four items: 20 days old, Heute at midnight, no date, and Heute at 09:00.
        var items = new DateTime?[] { Heute.AddDays(-20), Heute, null, Heute.AddHours(9) }
            .Select(d => new WhatsUpItemVm(new WhatsUpBaseDto { Datum = d }));

        var gruppen = vm.GroupByDate(items, Heute).ToList();

        // The two items from Heute share the Today group, the 20-day-old item falls into
        // LastMonth, and the undated one into Older. Groups come newest first.
        Assert.Equal([EWhatsupDateGroups.Today, EWhatsupDateGroups.LastMonth, EWhatsupDateGroups.Older], gruppen.Select(g => g.Key));
        Assert.Equal("Today", gruppen[0].Header);
        // Within a group the newest item comes first, so 09:00 precedes midnight.
        Assert.Equal(Heute.AddHours(9), gruppen[0][0].Dto.Datum);
    }

    [Theory]
    [InlineData(30, 200, 25)]
    [InlineData(100, 200, 50)]
    [InlineData(300, 200, 150)]
    [InlineData(0, 0, 25)]
    public void OffeneEreignisse_SkaliertAufMindestens25Prozent(double wert, int maximum, double skaliert)
    {
        // The value is a percentage of the maximum with a floor of 25 and no upper cap. 30 of 200
        // is 15, raised to 25; 100 of 200 is 50; 300 of 200 is 150. A zero maximum is expected to
        // give 25.
        Assert.Equal(skaliert, new OffeneEreignisseModel(wert, maximum).ValueForSkalierung);
    }

    // --- Dokumente ---

    [Fact]
    public async Task Dokumente_LaedtNachDemFilterDieDokumenteDesKnotens()
    {
        // The seeded document's purpose matches the one the filter event selects. Otherwise it
        // would not be listed.
        await fixture.SeedAsync("dokumente/dokument", new DokumentListDto { Bezeichnung = "Plan", Verwendungszweck = EDokumentVerwendungszweck.Betriebsbuch });
        var vm = ContainerDokumente(new FakeAnlageBaumInfoService { SelectedAnlageOrUnterknotenId = 4 });

        // Publishing the filter both marks the filter as initialized and starts the asynchronous
        // load of the node's documents.
        _events.GetEvent<DokumenteFilterChangedEvent>().Publish(new(DateTime.MinValue, DateTime.MaxValue, false, [EDokumentVerwendungszweck.Betriebsbuch]));
        await Until(() => vm.Items.Any(d => d.Bezeichnung == "Plan"));

        Assert.True(vm.IsFilterInitialized);
        Assert.Empty(_handler.Failures);
    }

    /// <summary>
    /// Rows read: selection, no write right, then Oeffnen, SpeichernUnter, Bearbeiten, Ersetzen,
    /// Loeschen. One file enables all five. One URL drops the file-only commands. Two files leave
    /// only SpeichernUnter and Loeschen. Without write right only reading commands remain. An empty
    /// selection disables all.
    /// </summary>
    [Theory]
    [InlineData(new[] { EDokumentArt.Datei }, false, true, true, true, true, true)]
    [InlineData(new[] { EDokumentArt.Url }, false, true, false, true, false, true)]
    [InlineData(new[] { EDokumentArt.Datei, EDokumentArt.Datei }, false, false, true, false, false, true)]
    [InlineData(new[] { EDokumentArt.Datei }, true, true, true, false, false, false)]
    [InlineData(new EDokumentArt[0], false, false, false, false, false, false)]
    public void Dokumente_BefehleFolgenAuswahlArtUndSchreibrecht(EDokumentArt[] arten, bool ohneSchreibrecht,
        bool oeffnen, bool speichernUnter, bool bearbeiten, bool ersetzen, bool loeschen)
    {
        if (ohneSchreibrecht)
        {
            // The denied policy is the one for the documents' Verwendungszweck, Betriebsbuch. It
            // must be added before the view model is built, because the view model gets this
            // shared service.
            _benutzerInfo.DeniedPolicies.Add("CanWriteBetriebsbuch");
        }
        var vm = ContainerDokumente(new FakeAnlageBaumInfoService());

        foreach (var art in arten)
        {
            // Items are added after construction, so the expected states also show that CanExecute
            // follows changes to SelectedItems.
            vm.SelectedItems.Add(new DokumentListDto { DokumentArt = art, Verwendungszweck = EDokumentVerwendungszweck.Betriebsbuch });
        }

        Assert.Equal([oeffnen, speichernUnter, bearbeiten, ersetzen, loeschen],
            new[] { vm.DokumentOeffnenCommand, vm.DokumentSpeichernUnterCommand, vm.DokumentBearbeitenCommand, vm.DokumentErsetzenCommand, vm.DokumentLoeschenCommand }
                .Select(c => c.CanExecute()));
    }

    [Fact]
    public async Task DokumenteFilter_MeldetDenZeitraumErstBeimAnwenden()
    {
        await fixture.Client.PutAsync("allgemein/datetimecalculation/today", new DateDto { Date = Heute }, CancellationToken.None);
        var gemeldet = new List<DokumenteFilterChangedEventArgs>();
        _events.GetEvent<DokumenteFilterChangedEvent>().Subscribe(gemeldet.Add);
        var vm = new DokumenteListeFilterVm(Commands, CommandsAsync, fixture.Client, _events);
        // The view model fetches today from the backend asynchronously and starts one year back.
        // Its default is ready only after that.
        await Until(() => vm.FilterDatumVonGui == Heute.AddYears(-1));

        vm.RadioButtonLastModifiedFilterModus = ERadioButtonDokumenteLastModifiedFilter.LetzteWoche;
        // Unlike the Betriebsbuch filter, neither the initial load nor choosing a preset publishes
        // here. Only the apply command does.
        Assert.Empty(gemeldet);
        vm.FilterAnwendenCommand.Execute();

        // Exactly one report: Von is Heute minus 7 days, Bis the end of Heute.
        var filter = Assert.Single(gemeldet);
        Assert.Equal(Heute.AddDays(-7), filter.FilterdatumVon);
        AssertTagesende(Heute, filter.FilterdatumBis);
    }

    private async Task<(BetriebsbuchListeFilterVm Vm, List<BetriebsbuchListeFilterChangedEventArgs> Gemeldet)> BetriebsbuchFilterAsync()
    {
        // Today must be set before the view model is built, because it fetches it at construction.
        await fixture.Client.PutAsync("allgemein/datetimecalculation/today", new DateDto { Date = Heute }, CancellationToken.None);
        var gemeldet = new List<BetriebsbuchListeFilterChangedEventArgs>();
        _events.GetEvent<BetriebsbuchListeFilterChangedEvent>().Subscribe(gemeldet.Add);
        var vm = new BetriebsbuchListeFilterVm(Commands, CommandsAsync, fixture.Client, _events);
        // Both conditions are needed: the initial report and the last-month default of the date
        // picker arrive asynchronously.
        await Until(() => gemeldet.Count > 0 && vm.FilterDatumVonGui == Heute.AddMonths(-1));
        return (vm, gemeldet);
    }

    /// <summary>
    /// Every Dokumente test builds the view model with the shared _benutzerInfo, so policies denied
    /// earlier in a test take effect.
    /// </summary>
    private ContainerDokumenteVm ContainerDokumente(FakeAnlageBaumInfoService anlageBaum) =>
        new(Commands, CommandsAsync, new FakeStringLocalizer<LocCore>(), new RecordingNavigator(), anlageBaum,
            new UiStateManager(new RecordingNavigator()), new FakeStringLocalizer<LocDokumente>(), fixture.Client, _benutzerInfo,
            null!, new FakeMessageBoxController(), NullLogger<ContainerDokumenteVm>.Instance, _events);

    /// <summary>
    /// The end of day may be given to the second or to the tick. For Heute, anything from 23:59:59
    /// to the last tick before the next midnight passes.
    /// </summary>
    private static void AssertTagesende(DateTime tag, DateTime bis) =>
        Assert.InRange(bis, tag.AddDays(1).AddSeconds(-1), tag.AddDays(1).AddTicks(-1));

    /// <summary>
    /// Polls up to 100 times at 50 ms, about five seconds. It then asserts once more, so a
    /// condition that never becomes true fails the test instead of passing silently.
    /// </summary>
    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }

        Assert.True(condition());
    }

    /// <summary>
    /// The extra-info tabs are WinUI NavigationViewItems (Windows); here the panel shows no tab.
    /// </summary>
    private sealed class ZusatzinfosOhneWinUi(CommandCreator commandCreator)
        : BetriebsbuchZusatzinfosVm(commandCreator, null!, null!, new FakeStringLocalizer<LocBetriebsbuch>(), null!)
    {
        /// <summary>
        /// Left empty so the container view model can pass configuration and selection on without
        /// building any tab.
        /// </summary>
        public override void UpdateKonfiguration(KonfigurationBetriebsbuchForAnzeigeDto konfiguration)
        {
        }

        public override void OnSelectedBetriebsbuchEintragChanged(BetriebsbuchEintragListDto selectedItem)
        {
        }
    }
}
