using System.Collections.ObjectModel;
using System.Threading;
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

using System.Text.Json.Serialization;

using Windows.Storage;

/// <summary>
/// DocumentList für InMemory-Modus: Prozessmodul, kein Backend, keine MainView-Detailanzeige.
/// </summary>
public class InMemoryDokumentListVm : DokumentListBaseVm
{
    private readonly IMessageBoxController _messageBoxController;
    private readonly ISambesiBackendClient _backendClient;
    private readonly IDokumenteService _dokumenteService;
    private readonly INavigator _navigator;
    private readonly ILocalFileService _localFileService;
    private Type? _ownerType;

    /// <summary>
    /// Initializes a new instance of the <see cref="InMemoryDokumentListVm"/> class.
    /// </summary>
    /// <param name="commandCreator"></param>
    /// <param name="commandCreatorAsync"></param>
    /// <param name="stringLocalizer"></param>
    /// <param name="messageBoxController"></param>
    /// <param name="backendClient"></param>
    /// <param name="dokumenteService"></param>
    /// <param name="navigator"></param>
    /// <param name="localFileService"></param>
    /// <param name="uiStateManager"></param>
    public InMemoryDokumentListVm(CommandCreator commandCreator,
                                  CommandCreatorAsync commandCreatorAsync,
                                  IValmedorStringLocalizer<LocCore> stringLocalizer,
                                  IMessageBoxController messageBoxController,
                                  ISambesiBackendClient backendClient,
                                  IDokumenteService dokumenteService,
                                  INavigator navigator,
                                  ILocalFileService localFileService,
                                  IUiStateManager uiStateManager)
        : base(commandCreator, commandCreatorAsync, stringLocalizer, messageBoxController, uiStateManager)
    {
        _messageBoxController = messageBoxController;
        _backendClient = backendClient;
        _dokumenteService = dokumenteService;
        _navigator = navigator;
        _localFileService = localFileService;
    }

    /// <summary>
    /// Counts only entries whose Verwendungszweck matches the current filter, not every entry in
    /// Items.
    /// </summary>
    public virtual int AnzahlUploadedDokumente
    {
        get { return Items.Count(d => d.Verwendungszweck == VerwendungszweckFilter); }
    }

    /// <summary>
    /// Wird benötigt im CollectionObserver. Im InMemory-Modus wird kein Refresh gebraucht.
    /// </summary>
    /// <returns></returns>
    protected override Task UpdateGrid()
    {
        // Items is the in-memory source of truth, so there is nothing to reload.
        return Task.CompletedTask;
    }

    /// <summary>
    /// Wird für die DataGrid benötigt (ohne Backend).
    /// </summary>
    /// <returns></returns>
    protected override Task<ObservableCollection<DokumentSidebarListDto>> LoadAsync()
    {
        // Returns the same collection instance, so the grid and this list always share one
        // collection.
        return Task.FromResult(Items);
    }

    /// <summary>
    /// Öffnet die AddInMemoryDokument-View; Ergebnis kommt per Callback zurück.
    /// </summary>
    protected override void Add()
    {
        var navigationOptions = NavigationOptions
            .ForAdd<AddInMemoryDokument>("MainRegion")
            .WithNavigationParameter("Verwendungszweck", VerwendungszweckFilter);

        if (_ownerType is not null)
        {
            // With an owner set, the add view opens as a nested detail of the owner instead of as
            // a top-level view.
            navigationOptions.ToNestedDetail(_ownerType);
        }

        // The picked files come back through AddDokumente; this list never reads them from the
        // backend.
        navigationOptions.WithNavigationParameter<Action<IEnumerable<AddDokumentBaseVm.DokumentRecord>, List<string>?>>("ConfirmedCallbackAction",
            AddDokumente);

        _navigator.Navigate(navigationOptions);
    }

    /// <summary>
    /// Callback: fügt bestätigte Dokument-Einträge der Liste hinzu.
    /// </summary>
    /// <param name="dokumentRecords">The dokument records.</param>
    /// <param name="schlagwoerter">The schlagwoerter.</param>
    private void AddDokumente(IEnumerable<AddDokumentBaseVm.DokumentRecord> dokumentRecords, List<string>? schlagwoerter)
    {
        // Requires Initialize to have run first; the null-forgiving access throws if
        // VerwendungszweckFilter is still unset.
        var verwendungszweck = VerwendungszweckFilter!.Value;
        // All records from one confirmation share the same Schlagwoerter list.
        Items.AddRange(dokumentRecords.Select(d => new UnsavedDokumentListDto
        {
            Bezeichnung = d.Bezeichnung,
            FileName = d.DisplayFileName,
            UnsavedLocalFilePath = d.FullFileName,
            Verwendungszweck = verwendungszweck,
            Schlagwoerter = schlagwoerter
        }));
        UpdateDokumentHeader();
    }

    /// <summary>
    /// Link kann im InMemory-Modus hinzugefügt werden.
    /// </summary>
    /// <returns></returns>
    protected override bool CanAddLink() => true;

    /// <summary>
    /// Öffnet die AddInMemoryLink-View; Ergebnis kommt per Callback zurück.
    /// </summary>
    protected override void AddLink()
    {
        var navigationOptions = NavigationOptions
            .ForAdd<AddInMemoryLink>("MainRegion")
            .WithNavigationParameter("Verwendungszweck", VerwendungszweckFilter);

        // Same owner nesting rule as Add.
        if (_ownerType is not null)
        {
            navigationOptions.ToNestedDetail(_ownerType);
        }

        navigationOptions.WithNavigationParameter<Action<DokumentLinkDto>>("ConfirmedCallbackAction",
            dto => AddLink(dto));

        _navigator.Navigate(navigationOptions);
    }

    /// <summary>
    /// Callback: fügt einen bestätigten Link der Liste hinzu.
    /// </summary>
    private void AddLink(DokumentLinkDto dokumentLinkDto)
    {
        // Same precondition as AddDokumente: Initialize must have set the filter.
        var verwendungszweck = VerwendungszweckFilter!.Value;
        Items.Add(new UnsavedLinkDto
        {
            Bezeichnung = dokumentLinkDto.Bezeichnung,
            UnsavedUrl = dokumentLinkDto.Url,
            Verwendungszweck = verwendungszweck
        });
        UpdateDokumentHeader();
    }

    /// <summary>
    /// Löschen ist möglich, wenn die Basis es erlaubt und nur ungespeicherte Einträge ausgewählt sind.
    /// </summary>
    /// <returns></returns>
    protected override bool CanDelete()
    {
        // Entries that already exist in the backend cannot be removed here; one selected saved
        // entry blocks deletion.
        return base.CanDelete() && SelectedDokumente.All(d => d is UnsavedDokumentListDto or UnsavedLinkDto);
    }

    /// <summary>
    /// Entfernt den ausgewählten Dokument-Eintrag aus der Liste.
    /// </summary>
    /// <param name="dto">The dto.</param>
    protected override Task DeleteAsync(DokumentSidebarListDto? dto)
    {
        // The dto argument is ignored, and only the first selected entry is removed even if
        // several are selected.
        dto = SelectedDokumente!.First(); //in Spec steht: Sollte eigentlich immer nur ein Dokument auf einmal löschbar sein

        Items.Remove(dto);
        UpdateDokumentHeader();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Öffnet das Dokument oder die URL.
    /// </summary>
    protected override async Task OpenAsync()
    {
        // With an empty selection, First throws further down.
        if (SelectedDokumente == null)
        {
            throw new ArgumentNullException(nameof(SelectedDokumente));
        }

        var selected = SelectedDokumente.First();

        if (selected is UnsavedDokumentListDto unsavedDto)
        {
            await _localFileService.OpenLocalFile(unsavedDto.UnsavedLocalFilePath);
        }
        else if (selected is UnsavedLinkDto unsavedLinkDto)
        {
            await _dokumenteService.TryLaunchUriAsync(unsavedLinkDto.UnsavedUrl);
        }
        else
        {
            // Entries that are neither unsaved files nor unsaved links are treated as already
            // stored and are fetched from the backend by purpose and Id.
            var endPoint = $"dokumente/dokument/{selected.Verwendungszweck}/{selected.Id}";
            var dokumentAccessDto = await _backendClient.GetSingleAsync<DokumentAccessDto>(endPoint, CancellationToken);

            await _dokumenteService.OpenDokumentAsync(dokumentAccessDto);
        }
    }

    /// <summary>
    /// Lädt alle Dokumente und Links erstmalig nach in das Backend.
    /// </summary>
    /// <param name="entityId">The entity identifier.</param>
    /// <param name="failMessage">The fail message.</param>
    /// <returns></returns>
    public virtual async Task UploadUnsavedDokumente(int entityId, string failMessage)
    {
        // Each failure is recorded and the loop goes on, so one bad item does not stop the rest
        // from uploading.
        var failedUpload = new List<DokumentSidebarListDto>();

        // Files are uploaded before links. Successful items stay in Items, so calling this again
        // uploads them a second time.
        foreach (var unsavedDokumentDto in Items.OfType<UnsavedDokumentListDto>())
        {
            try
            {
                // With no label, the file name including its extension is used, e.g.
                // "C:\a\bericht.pdf" becomes "bericht.pdf".
                var bezeichnung = unsavedDokumentDto.Bezeichnung ?? Path.GetFileName(unsavedDokumentDto.UnsavedLocalFilePath);
                await _dokumenteService.UploadDokumentAsync(VerwendungszweckFilter!.Value, entityId, unsavedDokumentDto.UnsavedLocalFilePath, bezeichnung,
                    unsavedDokumentDto.Schlagwoerter, CancellationToken);
            }
            catch
            {
                failedUpload.Add(unsavedDokumentDto);
            }
        }

        foreach (var unsavedLinkDto in Items.OfType<UnsavedLinkDto>())
        {
            try
            {
                // Links with no label are uploaded with an empty label.
                var bezeichnung = unsavedLinkDto.Bezeichnung ?? string.Empty;
                await _dokumenteService.UploadLinkAsync(VerwendungszweckFilter!.Value, entityId, unsavedLinkDto.UnsavedUrl, bezeichnung, CancellationToken);
            }
            catch
            {
                failedUpload.Add(unsavedLinkDto);
            }
        }

        // One combined warning lists all failed items, one localized row per item, below
        // failMessage.
        if (failedUpload.Any())
        {
            await _messageBoxController.ShowWarningAsync(failMessage + Environment.NewLine + string.Join(Environment.NewLine,
                failedUpload.Select(d => StringLocalizer["LabelDokumentBezeichnungListRow", d.Bezeichnung!])));
        }
    }

    /// <summary>
    /// Initialisiert die Liste mit bestehenden Dokumenten und dem Verwendungszweck.
    /// </summary>
    /// <param name="dokumente">The dokumente.</param>
    /// <param name="verwendungszweck">The verwendungszweck.</param>
    /// <param name="ownerViewModel">The owner view model.</param>
    public virtual void Initialize(ObservableCollection<DokumentSidebarListDto> dokumente, EDokumentVerwendungszweck verwendungszweck, Type ownerViewModel)
    {
        // Stores the owner type used for nested navigation, then replaces Items with the caller's
        // collection, so every later add or remove changes that caller-owned collection.
        _ownerType = ownerViewModel;
        VerwendungszweckFilter = verwendungszweck;
        Items = dokumente;
        UpdateDokumentHeader();
    }

    /// <summary>
    /// Updates the dokument header.
    /// </summary>
    private void UpdateDokumentHeader()
    {
        // The title shows the count only when there are entries, e.g. 3 entries use the
        // "DokumenteTitleWithAnzahl" text with 3.
        DokumenteTitle = Items.Any() ? StringLocalizer["DokumenteTitleWithAnzahl", Items.Count] : StringLocalizer["DokumenteTitle"];
    }

    protected override bool CanSaveFile()
    {
        return false;
    }

    protected override Task SaveFileAsync()
    {
        return Task.CompletedTask;
    }

    protected override bool CanEdit()
    {
        return false; //Umbenennen/ Anzeigename bearbeiten des jetzt erst gepickten Dokuments ist kein Vorgang mehr hier, sondern später im Datum/Dokumentensidebar
    }

    /// <summary>
    /// Fügt die übergebenen Dateien als ungespeicherte Dokumente der Liste hinzu.
    /// </summary>
    /// <param name="storageFiles">The storage files.</param>
    protected override Task AddStorageFiles(IEnumerable<StorageFile> storageFiles)
    {
        // For "C:\x\plan.docx" this gives Bezeichnung "plan", FileName "plan.docx", and the full
        // path; no Schlagwoerter are set.
        Items.AddRange(storageFiles.Select(sf => new UnsavedDokumentListDto
        {
            Bezeichnung = Path.GetFileNameWithoutExtension(sf.Path),
            FileName = Path.GetFileName(sf.Path),
            UnsavedLocalFilePath = Path.GetFullPath(sf.Path),
            Verwendungszweck = VerwendungszweckFilter!.Value,
        }));
        UpdateDokumentHeader();
        return Task.CompletedTask;
    }
}

/// <summary>
/// Description of unsavedDokumentDto.
/// </summary>
internal class UnsavedDokumentListDto : DokumentSidebarListDto
{
    /// <summary>
    /// Gets the unsaved local file path.
    /// </summary>
    /// <value>
    /// The unsaved local file path.
    /// </value>
    [JsonIgnore]
    public string UnsavedLocalFilePath { get; init; } = string.Empty;
}

/// <summary>
/// Description of unsavedLinkDto.
/// </summary>
internal class UnsavedLinkDto : DokumentSidebarListDto
{
    /// <summary>
    /// Gets the unsaved URL.
    /// </summary>
    /// <value>
    /// The unsaved URL.
    /// </value>
    [JsonIgnore]
    public string UnsavedUrl { get; init; } = string.Empty;
}
