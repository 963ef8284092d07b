/*
 * Drives Core view models against the backend fixture's HTTP client, using real command creators,
 * the real navigation service and the real document service. Each test triggers a view model
 * through events, commands or navigation parameters. It then polls with Until until the
 * asynchronous work has finished and checks both the view model and what the backend stored.
 * Command failures go to a recording handler instead of reaching the user, so several tests end by
 * asserting that the handler is empty. xUnit creates a new instance for each test, so the fakes,
 * the event aggregator and the region start fresh. The backend data persists across the Backend
 * collection, so each test uses its own record id to keep other tests' data out of its lists.
 */
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Prism.Unity;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Dto.Mutationen;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Core's view models with the real services and the real client against the backend stand-in: the document sidebar,
/// the Anlage tree, the change history and the detail screens' save and cancel. File dialogs and the default program
/// of a file are Windows services: faked.
/// </summary>
[Collection("Backend")]
public class CoreViewModelTests
{
    /// <summary>
    /// A short alias for the purpose that most document tests use.
    /// </summary>
    private const EDokumentVerwendungszweck Betriebsbuch = EDokumentVerwendungszweck.Betriebsbuch;

    /// <summary>
    /// Both command creators report to this handler. Exceptions that would otherwise reach the user
    /// are collected here, and start and end are ignored.
    /// </summary>
    private sealed class Handler : ICommandHandler, ICommandHandlerAsync
    {
        public List<Exception> Failures { get; } = new();
        public void CommandFailed(Exception exception) => Failures.Add(exception);
        public void CommandStart() { }
        public void CommandEnd() { }
    }

    /// <summary>
    /// The file pickers and the default program are Windows': the started files are recorded with their content,
    /// the save dialog answers with the paths queued per test.
    /// </summary>
    private sealed class FakeLocalFileService : ILocalFileService
    {
        /// <summary>
        /// The content is read at launch time because the test deletes the temp folder afterwards.
        /// </summary>
        public List<(string Path, byte[] Content)> Launched { get; } = new();

        /// <summary>
        /// Dequeue on an empty queue throws, so a save dialog that a test did not expect fails
        /// instead of going unnoticed.
        /// </summary>
        public Queue<string?> SavePaths { get; } = new();

        public KeyValuePair<string, IList<string>> ExcelFileType { get; } = new("Excel", new List<string> { ".xlsx" });

        /// <summary>
        /// The file chooser always answers with no files, as if the user cancelled.
        /// </summary>
        public Task<IEnumerable<string>> ShowFileChooserDialogAsync(params string[] extensions) => Task.FromResult(Enumerable.Empty<string>());

        public Task<string?> ShowFileSaveDialogAsync(string suggestedFileName, KeyValuePair<string, IList<string>> fileType) =>
            Task.FromResult(SavePaths.Dequeue());

        public async Task LaunchDefaultAppAsync(string filePath) => Launched.Add((filePath, await File.ReadAllBytesAsync(filePath)));

        /// <summary>
        /// Opening a local file is recorded in the same way as launching the default program.
        /// </summary>
        public Task OpenLocalFile(string filePath) => LaunchDefaultAppAsync(filePath);
    }

    private readonly BackendFixture _fixture;
    private readonly Handler _handler = new();
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly FakeBenutzerInfoService _benutzerInfoService = new();
    private readonly FakeLocalFileService _localFileService = new();
    private readonly IEventAggregator _eventAggregator = new EventAggregator();
    /// <summary>
    /// The constructor registers this region with the region manager, and Context builds navigation
    /// contexts from its navigation service.
    /// </summary>
    private readonly SingleActiveRegion _mainRegion = new() { Name = "MainRegion" };
    private readonly NavigationService _navigationService;
    private readonly DokumenteService _dokumenteService;

    public CoreViewModelTests(BackendFixture fixture)
    {
        _fixture = fixture;
        var regionManager = new RegionManager();
        regionManager.Regions.Add(_mainRegion);
        // The navigation service and the document service are shared by every view model built in
        // a test, so they all see the same navigation and temp folder.
        _navigationService = new NavigationService(regionManager, _eventAggregator);
        _dokumenteService = new DokumenteService(fixture.Client, _localFileService);
    }

    /// <summary>
    /// Each call builds a new sidebar with IsActive set to true, wired to this test's shared
    /// handler, fakes and services.
    /// </summary>
    private DokumentListVm DokumentListVm() => new(_eventAggregator, new CommandCreatorAsync(_handler), new CommandCreator(_handler),
        _fixture.Client, new FakeStringLocalizer<LocCore>(), _messageBox, _navigationService, _dokumenteService, _benutzerInfoService)
    {
        IsActive = true
    };

    /// <summary>
    /// Builds the context that a view model receives in OnNavigatedTo. The relative URI is fixed,
    /// and the parameters carry the data.
    /// </summary>
    private NavigationContext Context(NavigationParameters parameters) =>
        new(_mainRegion.NavigationService, new Uri("Detail", UriKind.Relative), parameters);

    /// <summary>
    /// Polls every 50 ms for at most 100 tries, which is about five seconds. The final assert
    /// checks the condition once more, so a timeout fails the test instead of passing silently.
    /// </summary>
    private static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }
        Assert.True(condition());
    }

    [Fact]
    public async Task DokumentSidebar_ListsTheRecordsDocuments_AddsALink_AndDeletesIt()
    {
        const int betriebsbuchEintragId = 9101;
        var list = DokumentListVm();
        var lastDeleted = false;
        // The subscription is made before any delete, so the event raised by the later delete is
        // caught.
        _eventAggregator.GetEvent<LastDokumentDeletedEvent>().Subscribe(() => lastDeleted = true);
        // Publishing the event points the sidebar at this record, and the load runs
        // asynchronously, which is why the test waits.
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new(betriebsbuchEintragId, Betriebsbuch));
        // AddLinkCommand becomes executable once the sidebar has taken over the saved record.
        // Waiting for it and for IsBusy to clear means the first load is done.
        await Until(() => list.AddLinkCommand.CanExecute() && !list.IsBusy);
        Assert.Empty(list.Items);

        var addLink = new AddLinkVm(new CommandCreatorAsync(_handler), new CommandCreator(_handler), new FakeStringLocalizer<LocCore>(),
            _navigationService, _dokumenteService, _messageBox);
        // The link dialog reads the record and the purpose from these navigation parameter keys.
        addLink.OnNavigatedTo(Context(new NavigationParameters { { "IdForEdit", betriebsbuchEintragId }, { "Verwendungszweck", Betriebsbuch } }));
        addLink.LinkUrl = "https://www.bergbahn.ch/fahrplan";
        addLink.LinkBezeichnung = "Fahrplan";
        addLink.SaveAndCloseCommand.Execute();
        // A successful save clears LinkUrl, which serves as the signal that the save has finished.
        await Until(() => addLink.LinkUrl == string.Empty && !addLink.IsBusy);
        // The fake localizer yields keys, so the displayed purpose is the key TextBetriebsbuch.
        Assert.Equal("TextBetriebsbuch", addLink.DisplayVerwendungszweck);

        // The list is reloaded explicitly before the test expects the new link in it.
        list.UpdateGridCommand.Execute();
        await Until(() => list.Items.Count == 1);
        var link = list.Items.Single();
        // A link is stored as a document of type Url, with the address in Pfad.
        Assert.Equal(("Fahrplan", EDokumentArt.Url, "https://www.bergbahn.ch/fahrplan"), (link.Bezeichnung, link.DokumentArt, link.Pfad));

        list.SelectedItem = link;
        list.DeleteCommand.Execute();
        // Deleting the only document raises LastDokumentDeletedEvent.
        await Until(() => lastDeleted && list.Items.Count == 0 && !list.IsBusy);
        // The backend is queried through the same endpoint builder the service uses, which
        // confirms that the delete reached the server.
        Assert.Empty(await _fixture.Client.GetAsync<DokumentListDto>(_dokumenteService.GetEndpointForDokumentVerwendungszweck(Betriebsbuch, betriebsbuchEintragId)));
        Assert.Empty(_handler.Failures);
    }

    /// <summary>
    /// Rows: a saved record with editing allowed and the write policy granted can add. Denying the
    /// policy, disallowing editing, or id 0 each disable adding.
    /// </summary>
    [Theory]
    [InlineData(9102, true, false, true)]
    [InlineData(9102, true, true, false)]
    [InlineData(9102, false, false, false)]
    [InlineData(0, true, false, false)]
    public async Task DokumentSidebar_OffersAddingOnlyForASavedRecord_WithWritePolicy_WhenEditingIsAllowed(int id, bool allowEditing,
        bool writePolicyDenied, bool canAdd)
    {
        if (writePolicyDenied)
        {
            // Denies the write policy that MapToWritePolicy derives for Betriebsbuch.
            _benutzerInfoService.DeniedPolicies.Add(Betriebsbuch.MapToWritePolicy());
        }
        var list = DokumentListVm();
        var handled = false;
        // The change of Id shows that the event has been processed. Waiting for it keeps the test
        // from reading CanExecute before the update.
        list.PropertyChanged += (_, e) => handled |= e.PropertyName == "Id";

        // This form of the event also carries allowEditing and one more flag, which is left false
        // here.
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new(id, Betriebsbuch, allowEditing, false));
        await Until(() => handled);

        // Adding a file and adding a link must agree for every row.
        Assert.Equal((canAdd, canAdd), (list.AddCommand.CanExecute(), list.AddLinkCommand.CanExecute()));
    }

    [Fact]
    public async Task DokumentSidebar_OpensAnUploadedDocumentFromTheTempFolder_WhichIsRemovedAtTheEnd()
    {
        const int betriebsbuchEintragId = 9103;
        // A unique file name keeps runs apart, and only the name has to survive the round trip.
        var file = Path.Combine(Path.GetTempPath(), $"Protokoll-{Guid.NewGuid():N}.pdf");
        await File.WriteAllBytesAsync(file, [1, 2, 3]);
        // The file is uploaded with a description and one tag and deleted locally right
        // afterwards, so opening it has to fetch it from the backend.
        await _dokumenteService.UploadDokumentAsync(Betriebsbuch, betriebsbuchEintragId, file, "Protokoll", ["Revision"], CancellationToken.None);
        File.Delete(file);
        var list = DokumentListVm();
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new(betriebsbuchEintragId, Betriebsbuch));
        await Until(() => list.Items.Count == 1);

        list.SelectedItem = list.Items[0];
        list.OpenCommand.Execute();
        // Opening writes the file into the service's temp folder and passes the path to the fake,
        // which reads the bytes at once.
        await Until(() => _localFileService.Launched.Count == 1);

        var (opened, content) = _localFileService.Launched[0];
        Assert.Equal(Path.GetFileName(file), Path.GetFileName(opened));
        Assert.Equal(new byte[] { 1, 2, 3 }, content);
        // The opened copy lies under TempFolder and has the original name and content.
        Assert.StartsWith(_dokumenteService.TempFolder, opened);
        // TryDeleteTempFolder removes the whole folder, including the opened file.
        _dokumenteService.TryDeleteTempFolder();
        Assert.False(Directory.Exists(_dokumenteService.TempFolder));
    }

    [Fact]
    public void DokumenteService_DeletesADocumentFromTheListOfTheRecordItBelongsTo()
    {
        // The document carries its own record id in VerknuepfteId, which the one-argument delete
        // endpoint uses.
        var dokument = new DokumentListDto { Id = 12, VerknuepfteId = 5, Verwendungszweck = EDokumentVerwendungszweck.Vertrag };

        // Endpoints follow the pattern dokumente/{purpose}/{recordId}, and delete appends the
        // document id. For Vertrag, record 5 and document 12 that is dokumente/Vertrag/5/12,
        // whichever overload is called.
        Assert.Equal("dokumente/Vertrag/5", _dokumenteService.GetEndpointForDokumentVerwendungszweck(EDokumentVerwendungszweck.Vertrag, 5));
        Assert.Equal("dokumente/Vertrag/5/12", _dokumenteService.GetEndpointForDelete(dokument, EDokumentVerwendungszweck.Vertrag));
        Assert.Equal("dokumente/Vertrag/5/12", _dokumenteService.GetEndpointForDelete(EDokumentVerwendungszweck.Vertrag, 5, 12));
    }

    [Fact]
    public async Task Anlagebaum_LoadsTheTree_AndTellsTheScreensWhatTheUserSelects()
    {
        // Stores a three-level tree: the root Bereich Nord, the Anlage Sesselbahn and the
        // component Antrieb. RootAnlagenId 2 ties both lower nodes to the Anlage.
        await _fixture.Client.PutAsync("verwaltung/anlageknoten/anlagebaum", new AnlageKnotenTreeDto
        {
            Id = 1, AnlageKnotenTypId = EAnlagenKnotenTyp.Root, Bezeichnung = "Bereich Nord",
            Children = [new() { Id = 2, AnlageKnotenTypId = EAnlagenKnotenTyp.Anlage, Bezeichnung = "Sesselbahn", RootAnlagenId = 2,
                Children = [new() { Id = 3, AnlageKnotenTypId = EAnlagenKnotenTyp.Komponente, Bezeichnung = "Antrieb", RootAnlagenId = 2 }] }],
        }, CancellationToken.None);
        var vm = new NavigationAnlageBaumVm(_fixture.Client, _eventAggregator, new CommandCreatorAsync(_handler));
        var (knotenChanged, anlageChanged) = (0, 0);
        _eventAggregator.GetEvent<SelectedAnlageKnotenChangedEvent>().Subscribe(() => knotenChanged++);
        _eventAggregator.GetEvent<SelectedAnlageChangedEvent>().Subscribe(() => anlageChanged++);

        // Activation starts loading the tree asynchronously.
        vm.OnActivated();
        await Until(() => vm.RootKnoten.Count == 1 && !vm.IsBusy);
        // The stand-in gives the stored tree (its root) an id of its own.
        var (bereich, anlage) = (vm.RootKnoten[0], vm.RootKnoten[0].Children[0]);

        // Selecting the component sets the node id to 3, the Anlage id to 2 and the root's id as
        // Teilgebiet, with no Bereich selected. It expands the parent Anlage and raises each
        // change event once.
        vm.SelectedAnlageKnotenTreeItem = anlage.Children[0];
        Assert.Equal(((int?)3, (int?)2, (int?)null, bereich.Id, true), (vm.SelectedAnlageOrUnterknotenId, vm.SelectedAnlageId, vm.SelectedBereichAuswahlId,
            vm.SelectedTeilgebietId, anlage.IsExpanded));
        Assert.Equal((1, 1), (knotenChanged, anlageChanged));

        // Selecting the root sets the Bereich id and clears the node id, and both events fire a
        // second time.
        vm.SelectedAnlageKnotenTreeItem = bereich;
        Assert.Equal(((int?)bereich.Id, true, (int?)null), (vm.SelectedBereichAuswahlId, vm.IsBereichSelected, vm.SelectedAnlageOrUnterknotenId));
        Assert.Equal((2, 2), (knotenChanged, anlageChanged));

        // A screen that selects a node itself already knows: the others are not told.
        _eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Publish(2);
        // The silent event selects node 2 asynchronously. The counters stay at 2 because no change
        // events are published.
        await Until(() => vm.SelectedAnlageKnotenId == 2);
        Assert.Equal((2, 2), (knotenChanged, anlageChanged));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task MutationenListe_ShowsTheHistoryOfTheRecordOnceItIsSet()
    {
        const int kontaktId = 9104;
        // Seeds under mutationen/{type number}/{record id}, the route the list reads for the
        // chosen record.
        await _fixture.SeedAsync($"mutationen/{(int)EMutationAnzeigeTyp.Kontakt}/{kontaktId}",
            new MutationDto { MutationId = 1, DatensatzId = kontaktId, ErfasstDurch = "mmuster" });
        var vm = new MutationenListeVm(new CommandCreator(_handler), new CommandCreatorAsync(_handler), new UiStateManager(_navigationService),
            _fixture.Client);

        // With no record set, a refresh yields an empty list.
        vm.UpdateGridCommand.Execute();
        await Until(() => !vm.IsBusy);
        Assert.Empty(vm.Items);

        // Setting the record id and the type starts the load by itself, without another refresh.
        vm.SetSelectedIdAndMutationsAnzeigeTyp(kontaktId, EMutationAnzeigeTyp.Kontakt);
        await Until(() => vm.Items.Count == 1);
        Assert.Equal("mmuster", vm.Items[0].ErfasstDurch);
    }

    [Theory]
    [InlineData(true, "https://www.bergbahn.ch/winter")]
    [InlineData(false, "https://www.bergbahn.ch/fahrplan")]
    public async Task EditLink_SaveAndClose_StoresTheLink_CancelClosesWithoutSaving(bool save, string storedUrl)
    {
        // SeedAsync returns the new link's id, which becomes IdForEdit.
        var linkId = await _fixture.SeedAsync("dokumente/link/Betriebsbuch",
            new DokumentLinkDto { Bezeichnung = "Fahrplan", Url = "https://www.bergbahn.ch/fahrplan", Verwendungszweck = Betriebsbuch });
        var vm = new EditLinkVm(new CommandCreatorAsync(_handler), new CommandCreator(_handler), new EditLinkContentVm(new FakeStringLocalizer<LocCore>()),
            _messageBox, new Navigator(_navigationService), _dokumenteService);
        var closed = 0;
        // The dialog calls CallbackAction when it closes, so closed counts how many times it
        // closed.
        vm.OnNavigatedTo(Context(new NavigationParameters
        {
            { "IdForEdit", linkId }, { "Verwendungszweck", Betriebsbuch }, { "CallbackAction", (Action)(() => closed++) }
        }));
        await Until(() => vm.ContentViewModel.Model.Bezeichnung == "Fahrplan" && !vm.IsBusy);
        // Save and close stays disabled until the loaded model is changed.
        Assert.False(vm.SaveAndCloseCommand.CanExecute());

        vm.ContentViewModel.Model.Url = "https://www.bergbahn.ch/winter";
        (save ? vm.SaveAndCloseCommand : vm.CancelCommand).Execute();
        // Both save and close and cancel close the dialog exactly once through the callback.
        await Until(() => closed == 1 && !vm.IsBusy);

        var stored = await _fixture.Client.GetSingleAsync<DokumentLinkDto>($"dokumente/link/Betriebsbuch/{linkId}");
        // Saving stores the new address, and cancelling leaves the seeded one.
        Assert.Equal(storedUrl, stored.Url);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public void EditLink_AnAddressWithoutProtocol_CannotBeSaved()
    {
        var vm = new EditLinkVm(new CommandCreatorAsync(_handler), new CommandCreator(_handler), new EditLinkContentVm(new FakeStringLocalizer<LocCore>()),
            _messageBox, new Navigator(_navigationService), _dokumenteService);
        vm.ContentViewModel.Model = new DokumentLinkDto { Bezeichnung = "Fahrplan", Url = "https://www.bergbahn.ch/fahrplan" };

        // An address without a scheme makes the content invalid.
        vm.ContentViewModel.Model.Url = "www.bergbahn.ch/fahrplan";

        Assert.True(vm.ContentViewModel.HasErrors);
        // Both save commands follow HasErrors.
        Assert.False(vm.SaveAndCloseCommand.CanExecute());
        Assert.False(vm.SaveCommand.CanExecute());
    }

    [Fact]
    public void CoreModule_KeepsTheNavigationServiceThatTheShellAlreadyUses()
    {
        // Sets up the container the way the shell would: a region manager, the event aggregator
        // and a singleton NavigationService that is resolved once before the module registers.
        var container = new UnityContainerExtension();
        container.RegisterInstance<IRegionManager>(new RegionManager());
        container.RegisterInstance(_eventAggregator);
        container.RegisterSingleton<INavigationService, NavigationService>();
        var shellsNavigationService = container.Resolve<INavigationService>();

        new CoreModule().RegisterTypes(container);

        // After RegisterTypes the same instance must still resolve, so the module keeps the
        // existing registration.
        Assert.Same(shellsNavigationService, container.Resolve<INavigationService>());
    }
}
