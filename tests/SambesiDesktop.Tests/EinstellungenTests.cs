/*
 * Each test seeds rows into the test backend through the fixture and builds one settings view
 * model from the shared client plus local fakes. It then drives the view model's commands and
 * checks the backend's data, the recorded navigations, the message box texts or the failures
 * caught by the command handler. Commands finish asynchronously, so tests poll with Until or
 * UntilGone instead of awaiting them. xUnit creates a new instance for each test, so the four
 * fakes start empty each time. The helper properties build new objects on every access, but all of
 * these share those fakes, so failures and navigations land in one place.
 */
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;
using Valmedor.SambesiBackend.Dto.Einstellungen.Mobile;
using Valmedor.SambesiBackend.Dto.Einstellungen.Papierkorb;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ersatzteile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Mobile;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// The settings screens (part 013): each screen family's view model with the real client against the backend
/// stand-in, then the rules they rest on. Navigation and message boxes need Windows and are recorded.
/// </summary>
[Collection("Backend")]
public class EinstellungenTests(BackendFixture fixture)
{
    private readonly RecordingCommandHandler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly FakeBenutzerInfoService _benutzerInfo = new();
    private readonly FakeNavigator _navigator = new();

    private CommandCreator Commands => new(_handler);
    private CommandCreatorAsync CommandsAsync => new(_handler);
    /// <summary>
    /// UiStateManager and DetailAnsichtService get the fake navigator, so navigations they trigger
    /// are recorded as well.
    /// </summary>
    private UiStateManager UiState => new(_navigator);
    /// <summary>
    /// The localizers are static because they take no per-test state from the fields.
    /// </summary>
    private static FakeStringLocalizer<LocEinstellungen> Loc => new();
    private static FakeStringLocalizer<LocCore> CoreLoc => new();
    private DetailAnsichtService DetailAnsicht => new(_navigator);

    // --- one job per screen family ---

    [Fact]
    public async Task Benutzerverwaltung_LoeschtDieAusgewaehltenBenutzer()
    {
        var id = await fixture.SeedAsync("einstellungen/benutzer", new BenutzerListDto { Kuerzel = "ab", BenutzerRollenTypId = EBenutzerRollenTyp.Benutzer });
        var vm = new ContainerBenutzerverwaltungVm(Commands, CommandsAsync, UiState, fixture.Client, _navigator, _benutzerInfo, Loc, _messageBox);

        // UpdateGridCommand returns before the rows arrive, so Until polls Items until the seeded
        // user shows up.
        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(b => b.Id == id));
        vm.SelectedItems.Add(vm.Items.Single(b => b.Id == id));
        // Delete asks first. The fake message box's answer lets the delete go ahead, and the test
        // then polls the backend until the id has gone.
        vm.DeleteBenutzerCommand.Execute();
        await UntilGone<BenutzerListDto>("einstellungen/benutzer", id);

        // The confirmation text is compared with the value of the static LocEinstellungen
        // resource.
        Assert.Contains(LocEinstellungen.DialogMessageDeleteBenutzer, _messageBox.Messages);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Bereiche_StandardSetzen_SchicktDenBereich()
    {
        var id = await fixture.SeedAsync("einstellungen/bereich", new BereichEinstellungenListDto { Bezeichnung = "Nord", Gesellschaftsname = "G" });
        // Two dependencies are passed as null!, so the flow that sets the standard must not touch
        // them.
        var vm = new ContainerBereichEinstellungenVm(Commands, CommandsAsync, _messageBox, CoreLoc, UiState, fixture.Client, _navigator,
            _benutzerInfo, null!, Loc, null!);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(b => b.Id == id));
        vm.SelectedItem = vm.Items.Single(b => b.Id == id);
        vm.SetStandardBereichCommand.Execute();
        // Waits until the view model is idle with rows present before reading the backend.
        await Until(() => !vm.IsBusy && vm.Items.Any());

        // Reads back what the backend holds under the standard path for this id; the Bezeichnung
        // shows which Bereich was sent.
        var gesendet = await fixture.Client.GetSingleAsync<BereichEinstellungenListDto>($"einstellungen/bereich/{id}/standard", CancellationToken.None);
        Assert.Equal("Nord", gesendet.Bezeichnung);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Betriebstagebuch_Anlagen_BearbeitenOeffnetDieKonfigurationDerAnlage()
    {
        // The DTO carries Id 0; the id the test works with is the one SeedAsync returns.
        var id = await fixture.SeedAsync("einstellungen/konfigurationbetriebsbuch",
            new KonfigurationBetriebsbuchListDto { Id = 0, IsBetriebsbuchAktiv = true, Anlage = new AnlageListAnzeigeDto { AnlageId = 3, Bezeichnung = "Bahn" } });
        var vm = new AnlagenListeVm(Commands, CommandsAsync, UiState, fixture.Client, _benutzerInfo, _navigator);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(k => k.Id == id));
        vm.SelectedItem = vm.Items.Single(k => k.Id == id);
        vm.EditCommand.Execute();

        // Asserted right after Execute without polling, so the edit must navigate before Execute
        // returns.
        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal((typeof(KonfigurationBetriebsbuchDetail), "EinstellungenRegion"), (navigation.ViewType, navigation.RegionName));
        // The detail receives the row's id under the IdForEdit key.
        Assert.Equal(id, navigation.Parameters["IdForEdit"]);
    }

    [Fact]
    public async Task Ereignisse_Gruppen_LoeschtNachRueckfrage()
    {
        var id = await fixture.SeedAsync("einstellungen/einstellungenEreignisgruppe", new EreignisgruppeListDto { Bezeichnung = "Sturm" });
        var vm = new EreignisgruppenListeVm(Commands, CommandsAsync, _messageBox, fixture.Client, Loc, _benutzerInfo, _navigator, CoreLoc, UiState);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(g => g.Id == id));
        vm.SelectedItem = vm.Items.Single(g => g.Id == id);
        vm.DeleteCommand.Execute();
        await UntilGone<EreignisgruppeListDto>("einstellungen/einstellungenEreignisgruppe", id);

        // Here the expected text is the key string itself, not a resource value as in the Benutzer
        // test.
        Assert.Contains("DialogMessageDeleteEreignisgruppe", _messageBox.Messages);
    }

    [Fact]
    public async Task Ersatzteile_LaedtUndSpeichertDieEinstellungen()
    {
        await fixture.Client.PutAsync("einstellungen/einstellungenErsatzteile", new EinstellungenErsatzteileDto { KopiereErsatzteileMitAufgabe = true }, CancellationToken.None);
        // DetailContentViewModel is created here and handed in; after InitializeAsync its Model
        // holds the settings loaded from the backend.
        var vm = new ContainerErsatzteileEinstellungenVm(CommandsAsync, Commands, new DetailContentViewModel<EinstellungenErsatzteileDto>(), _messageBox, _navigator, fixture.Client);

        await vm.InitializeAsync(new NavigationParameters());
        vm.ContentViewModel.Model.AutomatischeLagerbewirtschaftungVerwenden = true;
        // The save is awaited directly, so no polling is needed before reading back.
        await vm.SaveOnBackgroundThreadAsync(vm.ContentViewModel.Model);

        var gespeichert = await fixture.Client.GetSingleAsync<EinstellungenErsatzteileDto>("einstellungen/einstellungenErsatzteile", CancellationToken.None);
        // Both flags being true shows that the save kept the value loaded from the backend and
        // added the one changed here.
        Assert.True(gespeichert.KopiereErsatzteileMitAufgabe && gespeichert.AutomatischeLagerbewirtschaftungVerwenden);
    }

    [Fact]
    public async Task Instandhaltung_Dienste_LoeschtDieAusgewaehltenDienste()
    {
        var id = await fixture.SeedAsync("einstellungen/dienst", new DienstEinstellungenListDto { Bezeichnung = "Nacht" });
        var vm = new DiensteListeVm(Commands, CommandsAsync, UiState, fixture.Client, _messageBox, Loc, _benutzerInfo, _navigator);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(d => d.Id == id));
        // This list selects through the SelectedDienstItems collection rather than through
        // SelectedItem.
        vm.SelectedDienstItems.Add(vm.Items.Single(d => d.Id == id));
        vm.DeleteDienstCommand.Execute();
        await UntilGone<DienstEinstellungenListDto>("einstellungen/dienst", id);

        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public void Instandhaltung_ProzesseUndDienste_LoeschenNurMitSchreibrecht()
    {
        // Denying the write policy in the fake user info must disable delete, even with a row
        // selected.
        _benutzerInfo.DeniedPolicies.Add("CanWriteEinstellungenInstandhaltung");
        var prozesse = new AufgabeProzessListeVm(Commands, CommandsAsync, UiState, fixture.Client, Loc, _messageBox, _benutzerInfo, _navigator);
        var dienste = new DiensteListeVm(Commands, CommandsAsync, UiState, fixture.Client, _messageBox, Loc, _benutzerInfo, _navigator);

        // Plain DTOs are enough here because only CanExecute is checked; nothing is loaded from
        // the backend.
        prozesse.SelectedProzessItems.Add(new AufgabeProzessEinstellungenListDto { Bezeichnung = "Revision" });
        dienste.SelectedDienstItems.Add(new DienstEinstellungenListDto { Bezeichnung = "Nacht" });

        Assert.False(prozesse.DeleteAufgabeProzessCommand.CanExecute());
        Assert.False(dienste.DeleteDienstCommand.CanExecute());
    }

    [Fact]
    public async Task Instandhaltung_Prozesse_BearbeitenOeffnetDenProzess()
    {
        var id = await fixture.SeedAsync("einstellungen/aufgabeprozess", new AufgabeProzessEinstellungenListDto { Bezeichnung = "Revision" });
        var vm = new AufgabeProzessListeVm(Commands, CommandsAsync, UiState, fixture.Client, Loc, _messageBox, _benutzerInfo, _navigator);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(p => p.Id == id));
        vm.SelectedProzessItems.Add(vm.Items.Single(p => p.Id == id));
        // As with the Betriebstagebuch test, the navigation is asserted without polling, and
        // IdForEdit carries the seeded id.
        vm.EditAufgabeProzessCommand.Execute();

        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal((typeof(AufgabeProzessDetail), id), (navigation.ViewType, navigation.Parameters["IdForEdit"]));
    }

    [Fact]
    public async Task Mobile_ZeigtDieWebserviceUrl()
    {
        await fixture.Client.PutAsync("einstellungen/mobile", new MobileEinstellungenDto { WebserviceUrl = "https://mobile.example" }, CancellationToken.None);
        var vm = new ContainerMobileEinstellungenVm(CommandsAsync, Commands, new DetailContentViewModel<MobileEinstellungenDto>(), _messageBox, _navigator, fixture.Client);

        // InitializeAsync awaits the load, so Model can be read at once.
        await vm.InitializeAsync(new NavigationParameters());

        Assert.Equal("https://mobile.example", vm.ContentViewModel.Model.WebserviceUrl);
    }

    [Fact]
    public async Task Papierkorb_StelltWiederHerUndLoeschtNachRueckfrage()
    {
        // Rows are found by AnlageKnotenId 7 with First, not Single, so more than one row for that
        // node does not break the lookup.
        await fixture.SeedAsync("einstellungen/papierkorb", new AnlagenKnotenPapierkorbListDto { AnlageKnotenId = 7, LoeschvorgangGuid = Guid.NewGuid(), IsWiederherstellbar = true });
        var vm = new ContainerPapierkorbVm(Commands, CommandsAsync, UiState, fixture.Client, _benutzerInfo, _messageBox, CoreLoc);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(p => p.AnlageKnotenId == 7));
        vm.SelectedItem = vm.Items.First(p => p.AnlageKnotenId == 7);
        vm.WiederherstellenCommand.Execute();
        await Until(() => !vm.IsBusy);
        // The row is looked up again in the current Items before deleting, so the delete acts on
        // whatever row Items holds for node 7 after the restore.
        vm.SelectedItem = vm.Items.First(p => p.AnlageKnotenId == 7);
        vm.DeleteCommand.Execute();
        // The delete counts as done once the standard delete question has been shown and the view
        // model is idle again.
        await Until(() => _messageBox.Messages.Contains(LocCore.MsgBoxDeleteEintrag) && !vm.IsBusy);

        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task Vertragsmanagement_Gemeinden_StandardSetzenSchicktDieGemeinde()
    {
        var id = await fixture.SeedAsync("einstellungen/gemeinde", new GemeindeDto { Bezeichnung = "Davos" });
        // GemeindeListeVm gets the DetailAnsichtService instead of a navigator.
        var vm = new GemeindeListeVm(Commands, CommandsAsync, _messageBox, CoreLoc, fixture.Client, DetailAnsicht);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(g => g.Id == id));
        vm.SelectedItem = vm.Items.Single(g => g.Id == id);
        vm.GemeindeStandardCommand.Execute();
        await Until(() => !vm.IsBusy);

        // The Gemeinde path puts standard before the id, unlike the Bereich path.
        var gesendet = await fixture.Client.GetSingleAsync<GemeindeDto>($"einstellungen/gemeinde/standard/{id}", CancellationToken.None);
        Assert.Equal("Davos", gesendet.Bezeichnung);
    }

    [Fact]
    public async Task Vertragsmanagement_Entschaedigungsvorlagen_LadenUndBearbeiten()
    {
        var id = await fixture.SeedAsync("einstellungen/entschaedigungsvorlage", new EntschaedigungsvorlageListDto { EntschaedigungsvorlageId = 0, Bezeichnung = "Wiese" });
        var vm = new EntschaedigungsvorlageListeVm(fixture.Client, Commands, CommandsAsync, _messageBox, DetailAnsicht, CoreLoc);

        vm.UpdateGridCommand.Execute();
        // Rows are matched by Bezeichnung, and the navigation check only requires an IdForEdit
        // key, not a particular value.
        await Until(() => vm.Items.Any(e => e.Bezeichnung == "Wiese"));
        vm.SelectedItem = vm.Items.First(e => e.Bezeichnung == "Wiese");
        vm.EditCommand.Execute();

        var navigation = Assert.Single(_navigator.Navigations);
        Assert.Equal(typeof(EntschaedigungsvorlageDetail), navigation.ViewType);
        Assert.True(navigation.Parameters.ContainsKey("IdForEdit"));
    }

    [Fact]
    public async Task Vertragsmanagement_Indexwerte_NeuerWertKenntSeinenIndex()
    {
        // Nothing is loaded: Model is set in the initializer, and only its Id 4 matters.
        var vm = new IndexDetailContentVm(fixture.Client, Commands, CommandsAsync, DetailAnsicht, _messageBox, CoreLoc)
        {
            Model = new IndexDto { Id = 4, Bezeichnung = "LIK" }
        };

        vm.AddIndexWertCommand.Execute();
        // This command navigates asynchronously, so the test polls until a navigation has been
        // recorded.
        await Until(() => _navigator.Navigations.Count > 0);

        var navigation = Assert.Single(_navigator.Navigations);
        // The detail for the new value is given its index under the key IndexId, taken from the
        // Model's Id.
        Assert.Equal((typeof(IndexWertDetail), 4), (navigation.ViewType, navigation.Parameters[nameof(IndexWertDto.IndexId)]));
    }

    [Fact]
    public async Task Vertragsmanagement_Indexverwaltung_BearbeitenZeigtDieWerteDesIndex()
    {
        var id = await fixture.SeedAsync("einstellungen/index", new IndexDto { Bezeichnung = "LIK" });
        // The value is seeded under the nested path of the index just created, with a matching
        // IndexId.
        await fixture.SeedAsync($"einstellungen/index/{id}/indexWert", new IndexWertDto { IndexId = id, Wert = 101.5m });
        var content = new IndexDetailContentVm(fixture.Client, Commands, CommandsAsync, DetailAnsicht, _messageBox, CoreLoc);
        var vm = new IndexDetailVm(CommandsAsync, Commands, content, _messageBox, CoreLoc, fixture.Client, _navigator, Loc);

        // IdForEdit in the navigation parameters makes the container load the index, after which
        // the content model holds the index's values.
        await vm.InitializeAsync(new NavigationParameters { { "IdForEdit", id } });

        Assert.Equal([101.5m], content.IndexWertList.Select(w => w.Wert));
    }

    [Fact]
    public async Task Kontakttypen_LoeschtDenAusgewaehltenTyp()
    {
        var id = await fixture.SeedAsync("einstellungen/kontaktart", new KontaktArtDto { Bezeichnung = "Lieferant" });
        var vm = new KontakttypenListeVm(fixture.Client, Commands, CommandsAsync, _messageBox, DetailAnsicht, CoreLoc, Loc);

        vm.UpdateGridCommand.Execute();
        await Until(() => vm.Items.Any(k => k.Id == id));
        vm.SelectedItem = vm.Items.Single(k => k.Id == id);
        vm.DeleteCommand.Execute();
        await UntilGone<KontaktArtDto>("einstellungen/kontaktart", id);
    }

    // --- rules ---

    [Fact]
    public async Task Benutzerverwaltung_OeffnetEinenBenutzerMitEinerRolleDieserVersion()
    {
        // A user with role TechnischerLeiter is seeded; loading it must keep that role and leave
        // no validation error on Rolle.
        var id = await fixture.SeedAsync("einstellungen/benutzer", new BenutzerDto { Benutzername = "tl", Rolle = EBenutzerRollenTyp.TechnischerLeiter });
        var content = new BenutzerDetailContentVm(CommandsAsync, Commands, fixture.Client, Loc, _benutzerInfo, _messageBox, _navigator);
        // MutationenListeVm and the fixture's event aggregator are real objects, not fakes.
        var vm = new BenutzerDetailVm(CommandsAsync, Commands, content, _messageBox, CoreLoc, _navigator, fixture.Client, Loc,
            fixture.EventAggregator, _benutzerInfo, new MutationenListeVm(Commands, CommandsAsync, UiState, fixture.Client));

        // LoadForEditAsync is awaited, so Model is filled when the assertions run.
        await vm.LoadForEditAsync(id, new NavigationParameters());

        Assert.Equal(EBenutzerRollenTyp.TechnischerLeiter, content.Model.Rolle);
        Assert.Empty(content.Model.GetErrors(nameof(BenutzerDto.Rolle)));
    }

    [Theory]
    [InlineData(ESambesiMessageBoxDialogResult.Yes, true)]
    [InlineData(ESambesiMessageBoxDialogResult.No, false)]
    [InlineData(ESambesiMessageBoxDialogResult.Cancel, false)]
    public async Task Benutzer_EigenerBenutzerWirdNurMitJaGespeichert(ESambesiMessageBoxDialogResult antwort, bool gespeichert)
    {
        var id = await fixture.SeedAsync("einstellungen/benutzer", new BenutzerDto { Benutzername = "test" });
        // Answer sets what the fake message box returns to the confirmation question.
        _messageBox.Answer = antwort;
        var content = new BenutzerDetailContentVm(CommandsAsync, Commands, fixture.Client, Loc, _benutzerInfo, _messageBox, _navigator);
        var vm = new BenutzerDetailVm(CommandsAsync, Commands, content, _messageBox, CoreLoc, _navigator, fixture.Client, Loc,
            fixture.EventAggregator, _benutzerInfo, new MutationenListeVm(Commands, CommandsAsync, UiState, fixture.Client));

        await vm.LoadForEditAsync(id, new NavigationParameters());

        // Only Yes confirms the save; No and Cancel both yield false, and the logged-on-user
        // question is shown in all three cases.
        Assert.Equal(gespeichert, await vm.ConfirmSaveAsync());
        Assert.Contains("DialogMessageLoggedOnUserChanged", _messageBox.Messages);
    }

    [Theory]
    [InlineData(EBenutzerRollenTyp.Administrator, true, false)]
    [InlineData(EBenutzerRollenTyp.Normal, false, false)]
    public void Benutzer_RolleBestimmtDieVerwaltungsrechte(EBenutzerRollenTyp rolle, bool umschaltbar, bool angezeigt)
    {
        var vm = new BenutzerDetailContentVm(CommandsAsync, Commands, fixture.Client, Loc, _benutzerInfo, _messageBox, _navigator)
        {
            Model = new BenutzerDto { Benutzername = "x" }
        };

        // With Administrator the toggle is enabled but BenutzerverwaltungAnzeigen stays false;
        // with Normal the toggle is disabled and the value is also false.
        vm.Model.Rolle = rolle;

        Assert.Equal((umschaltbar, angezeigt), (vm.IsBenutzerverwaltungAnzeigenToggleEnabled, vm.Model.BenutzerverwaltungAnzeigen));
    }

    [Theory]
    [InlineData(true, null, true)]
    [InlineData(false, null, false)]
    [InlineData(true, "CanWriteVerwaltungAnlagenverwaltung", false)]
    public void Papierkorb_WiederherstellenNurWennMoeglichUndErlaubt(bool wiederherstellbar, string? verweigert, bool moeglich)
    {
        // null means no policy is denied; otherwise the named policy is refused, and only for this
        // test, since the fake is created fresh.
        if (verweigert != null)
        {
            _benutzerInfo.DeniedPolicies.Add(verweigert);
        }
        var vm = new ContainerPapierkorbVm(Commands, CommandsAsync, UiState, fixture.Client, _benutzerInfo, _messageBox, CoreLoc)
        {
            SelectedItem = new AnlagenKnotenPapierkorbListDto { IsWiederherstellbar = wiederherstellbar }
        };

        // Restoring needs both a restorable row and the CanWriteVerwaltungAnlagenverwaltung right.
        Assert.Equal(moeglich, vm.WiederherstellenCommand.CanExecute());
    }

    [Theory]
    [InlineData(false, false, false)]
    [InlineData(true, true, false)]
    [InlineData(true, false, true)]
    public void Betriebstagebuch_Anlagen_BearbeitenBrauchtAuswahlUndSchreibrecht(bool ausgewaehlt, bool verweigert, bool moeglich)
    {
        if (verweigert)
        {
            _benutzerInfo.DeniedPolicies.Add("CanWriteEinstellungenBetriebsbuch");
        }
        // Without a selection, SelectedItem is null!. The selected row's IsBetriebsbuchAktiv being
        // false does not block editing.
        var vm = new AnlagenListeVm(Commands, CommandsAsync, UiState, fixture.Client, _benutzerInfo, _navigator)
        {
            SelectedItem = ausgewaehlt ? new KonfigurationBetriebsbuchListDto { Id = 1, IsBetriebsbuchAktiv = false, Anlage = new AnlageListAnzeigeDto() } : null!
        };

        Assert.Equal(moeglich, vm.EditCommand.CanExecute());
    }

    /// <summary>
    /// Polls the backend's list up to 100 times, waiting 50 ms before each read, for about five
    /// seconds in all. The id must be missing from a fresh list read, and the assert fails if it
    /// never disappears.
    /// </summary>
    private async Task UntilGone<TDto>(string path, int id) where TDto : IIdDto
    {
        var gone = false;
        for (var i = 0; i < 100 && !gone; i++)
        {
            await Task.Delay(50);
            gone = (await fixture.Client.GetListAsync<TDto>(path, CancellationToken.None)).All(dto => dto.Id != id);
        }

        Assert.True(gone);
    }

    /// <summary>
    /// The condition is checked before each wait, so a condition that is already true returns at
    /// once; otherwise there are up to 100 waits of 50 ms. The final assert evaluates the condition
    /// again, so success on the last round still passes.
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
    /// The program's command handler shows a message box (Windows); here failures are recorded.
    /// </summary>
    private sealed class RecordingCommandHandler : ICommandHandler, ICommandHandlerAsync
    {
        public List<Exception> Failures { get; } = [];

        public void CommandFailed(Exception exception) => Failures.Add(exception);

        /// <summary>
        /// Start and end are ignored; these tests only look at failures.
        /// </summary>
        public void CommandStart()
        {
        }

        public void CommandEnd()
        {
        }
    }

    /// <summary>
    /// Navigating creates views (Windows): forward navigations are recorded.
    /// </summary>
    private sealed class FakeNavigator : INavigator
    {
        /// <summary>
        /// Each call to Navigate, NavigateTo or NavigateToMainRegion adds one entry. Back
        /// navigation and region activation are not recorded.
        /// </summary>
        public List<NavigationOptions> Navigations { get; } = [];

        /// <summary>
        /// Always reports Forward.
        /// </summary>
        public ENavigationDirection LastNavigationDirection => ENavigationDirection.Forward;

        public void Navigate(NavigationOptions options) => Navigations.Add(options);

        public void NavigateBack(BackwardNavigationOptions options)
        {
        }

        public void NavigateTo(string regionName, Type view) => NavigateTo(regionName, view, false, null, new NavigationParameters());

        public void NavigateTo(string regionName, Type view, NavigationParameters navigationParameters) =>
            NavigateTo(regionName, view, false, null, navigationParameters);

        public void NavigateTo(string regionName, Type view, Action<NavigationResult> navigationCallback) =>
            NavigateTo(regionName, view, false, navigationCallback, new NavigationParameters());

        /// <summary>
        /// Every NavigateTo and NavigateToMainRegion overload ends here. isModulSubmodulContainer
        /// and the callback are ignored, so no callback is ever invoked. Each navigation parameter
        /// is copied into NavigationOptions.Parameters, where the tests read IdForEdit or IndexId.
        /// </summary>
        public void NavigateTo(string regionName, Type view, bool isModulSubmodulContainer, Action<NavigationResult>? navigationCallback,
            NavigationParameters navigationParameters)
        {
            var options = NavigationOptions.ForType(view, regionName);
            foreach (var parameter in navigationParameters)
            {
                options.Parameters.Add(parameter.Key, parameter.Value);
            }
            Navigations.Add(options);
        }

        public void NavigateBack(string regionName)
        {
        }

        public void NavigateBack(string regionName, Action? navigationCallback)
        {
        }

        /// <summary>
        /// Recorded under the region name MainRegion.
        /// </summary>
        public void NavigateToMainRegion(Type view, NavigationParameters navigationParameters) => NavigateTo("MainRegion", view, navigationParameters);

        public void NavigateToMainRegion(Type view, Action<NavigationResult> navigationCallback) => NavigateTo("MainRegion", view, navigationCallback);

        /// <summary>
        /// Clearing a region and the navigation-region calls do nothing here.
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
}
