/*
 * Base view model for a screen that adds local files as documents for one usage purpose. On
 * arrival it reads the purpose from the navigation parameters, starts loading keyword suggestions
 * from the backend, and opens the file chooser right away. Chosen files become DokumentRecord
 * entries. A single file is checked against existing documents, which decides whether its name and
 * keywords may be edited; several files get joined display text instead. Leaving while files are
 * selected shows a save/don't-save/cancel dialog whose save action is the subclass's
 * AddDokumentAndCloseAsync.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Path = System.IO.Path;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public abstract class AddDokumentBaseVm : RegionMemberViewModel
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<strings.LocCore> _stringLocalizer;
    private string _dokumenteBezeichnung;
    private string _displayNameDokumente;
    private bool _canEditFileBezeichnung;
    private string _displayVerwendungszweck;
    private bool _showDokumentBereitsVorhandenWarning;
    private bool _canEditSchlagwoerter;
    private ObservableCollection<string> _schlagwoerterObservable = [];
    private readonly IMessageBoxController _messageBoxController;
    protected readonly INavigator Navigator;
    protected readonly ILocalFileService LocalFileService;
    protected readonly IDokumenteService DokumenteService;
    protected readonly ISambesiBackendClient SambesiBackendClient;
    /// <summary>
    /// Implemented by subclasses to store the selected documents and close the screen; the
    /// leave-confirmation dialog also passes it as its save action.
    /// </summary>
    protected abstract Task AddDokumentAndCloseAsync();
    /// <summary>
    /// Overwritten in OnNavigatedTo from the "Verwendungszweck" parameter; the editability and
    /// visibility rules for keywords read it.
    /// </summary>
    protected EDokumentVerwendungszweck Verwendungszweck { get; set; } = EDokumentVerwendungszweck.FahrtenbuchNachweis;
    public ObservableCollection<DokumentRecord> SelectedDokumente { get; } = [];
    public ObservableCollection<string> Fehlermeldungen { get; } = [];
    public ObservableCollection<string> SuggestedSchlagwoerter { get; } = [];
    public ObservableCollection<string> Schlagwoerter { get; set; } = [];

    protected AddDokumentBaseVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        IValmedorStringLocalizer<strings.LocCore> stringLocalizer,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        ILocalFileService localFileService,
        IDokumenteService dokumenteService,
        ISambesiBackendClient sambesiBackendClient)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _stringLocalizer = stringLocalizer;
        Navigator = navigator;
        _messageBoxController = messageBoxController;
        LocalFileService = localFileService;
        DokumenteService = dokumenteService;
        SambesiBackendClient = sambesiBackendClient;
        CancelCommand = commandCreator.CreateCommand(Cancel);
        // SelectFiles runs with the busy callbacks AsyncTaskStarted and AsyncTaskEnded around it.
        SelectFilesCommand = commandCreatorAsync.CreateAsyncCommand(SelectFiles, AsyncTaskStarted, AsyncTaskEnded);
    }

    public DelegateCommand CancelCommand { get; }
    public DelegateCommand SelectFilesCommand { get; }

    public string DisplayNameDokumente
    {
        get => _displayNameDokumente;
        set => SetProperty(ref _displayNameDokumente, value);
    }

    public string DokumenteBezeichnung
    {
        get => _dokumenteBezeichnung;
        set => SetProperty(ref _dokumenteBezeichnung, value);
    }

    public bool CanEditFileBezeichnung
    {
        get => _canEditFileBezeichnung;
        set => SetProperty(ref _canEditFileBezeichnung, value);
    }

    public string DisplayVerwendungszweck
    {
        get => _displayVerwendungszweck;
        set => SetProperty(ref _displayVerwendungszweck, value);
    }

    public bool ShowDokumentBereitsVorhandenWarning
    {
        get => _showDokumentBereitsVorhandenWarning;
        set => SetProperty(ref _showDokumentBereitsVorhandenWarning, value);
    }

    public bool CanEditSchlagwoerter
    {
        get => _canEditSchlagwoerter;
        set => SetProperty(ref _canEditSchlagwoerter, value);
    }

    /// <summary>
    /// Keywords are shown only for purposes that the IsClassic extension accepts.
    /// </summary>
    public bool IsSchlagwoerterVisible => Verwendungszweck.IsClassic();

    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        var navigationParameters = navigationContext.Parameters;
        // The caller must supply this parameter as an EDokumentVerwendungszweck value, or the
        // unboxing cast throws.
        Verwendungszweck = (EDokumentVerwendungszweck)navigationParameters["Verwendungszweck"];
        // The localization key is "Text" plus the enum name, e.g. FahrtenbuchNachweis gives
        // "TextFahrtenbuchNachweis".
        DisplayVerwendungszweck = _stringLocalizer["Text" + Verwendungszweck];
        // The wrapped delegate is invoked but not awaited, so the file chooser below opens while
        // the keyword suggestions are still loading.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync
            .TryAsync(() => InitializeAsync(navigationContext.Parameters), AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled)();

        SelectFilesCommand.Execute();
    }

    /// <summary>
    /// The base version fills SuggestedSchlagwoerter from the backend keyword list. It receives the
    /// same parameters as OnNavigatedTo, because OnNavigatedTo is sealed and overrides hook in
    /// here.
    /// </summary>
    protected virtual async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        var schlagworteDtos = await SambesiBackendClient.GetListAsync<ValueDto<string>>("dokumente/dokumentmetadata/schlagwoerter", CancellationToken);
        SuggestedSchlagwoerter.AddRange(schlagworteDtos.Select(vDto => vDto.Value));
    }

    private async Task SelectFiles()
    {
        var files = await LocalFileService.ShowFileChooserDialogAsync();
        // If the dialog returns no files, the previous selection and error messages are left
        // unchanged.
        if (files.Any())
        {
            SelectedDokumente.Clear();
            foreach (var file in files)
            {
                // For "C:\a\Beleg.pdf" this stores "Beleg.pdf", the absolute path, and "Beleg" as
                // the default name.
                SelectedDokumente.Add(new DokumentRecord(Path.GetFileName(file), Path.GetFullPath(file), Path.GetFileNameWithoutExtension(file)));
            }

            // Old errors are cleared before the single-file lookup, which may add new ones.
            Fehlermeldungen.Clear();
            if (SelectedDokumente.Count == 1)
            {
                await UpdateSingleDokumenteDisplayPropertiesAsync();
            }
            else
            {
                UpdateMultipleDokumenteDisplayProperties();
            }
        }
    }

    protected void UpdateMultipleDokumenteDisplayProperties()
    {
        // With a.pdf and b.pdf this gives "a, b" and "a.pdf, b.pdf". A joined name cannot be
        // edited per file, so name editing is turned off.
        DokumenteBezeichnung = string.Join(", ", SelectedDokumente.Select(d => d.Bezeichnung));
        DisplayNameDokumente = string.Join(", ", SelectedDokumente.Select(d => d.DisplayFileName));
        ShowDokumentBereitsVorhandenWarning = false;
        CanEditFileBezeichnung = false;
        CanEditSchlagwoerter = true;
    }

    protected async Task UpdateSingleDokumenteDisplayPropertiesAsync()
    {
        DokumenteBezeichnung = SelectedDokumente.First().Bezeichnung;
        DisplayNameDokumente = SelectedDokumente.First().DisplayFileName;
        DokumentBezeichnungDto? existingDokumentDto = null;
        try
        {
            // The lookup uses the full path and the current purpose. A ValidationException adds
            // its messages to Fehlermeldungen and is treated as no existing document; other
            // exceptions propagate to the command's wrapper.
            existingDokumentDto = await DokumenteService.GetExistingDokumentAsync(SelectedDokumente.First().FullFileName, Verwendungszweck, CancellationToken);
        }
        catch (ValidationException ex)
        {
            Fehlermeldungen.AddRange(ex.GetAllMessages());
        }

        if (existingDokumentDto == null)
        {
            ShowDokumentBereitsVorhandenWarning = false;
            CanEditFileBezeichnung = true;
            CanEditSchlagwoerter = true;
        }
        else
        {
            // The file already exists as a document, so its name is locked. Keywords stay editable
            // only for classic purposes.
            ShowDokumentBereitsVorhandenWarning = true;
            CanEditFileBezeichnung = false;
            CanEditSchlagwoerter = Verwendungszweck.IsClassic();
        }
    }

    /// <summary>
    /// Returns true once at least one file has been selected.
    /// </summary>
    protected bool CanAddDokumentAndClose() => SelectedDokumente.Count > 0;

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        // Any selection counts as unsaved. With none, navigation continues immediately.
        var hasUnsavedFile = SelectedDokumente.Any();
        if (!hasUnsavedFile)
        {
            continuationCallback(true);
            return;
        }

        async Task ShowSaveDontSaveCancelMessageBox()
        {
            // The dialog gets both the save action and the continuation callback, so the user's
            // answer decides whether navigation continues.
            await _messageBoxController.ShowSaveDontSaveCancelMessageBoxAsync(AddDokumentAndCloseAsync, continuationCallback);
        }

        // The call is not awaited. The navigation request waits on continuationCallback instead of
        // on this method.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync
            .TryAsync(ShowSaveDontSaveCancelMessageBox, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled)();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // These flags are added to the shared navigation parameters for the destination to read.
        navigationContext.Parameters.Add("FromNestedDetail", true);
        navigationContext.Parameters.Add("ReloadSidebar", true);
    }

    private void Cancel()
    {
        Navigator.NavigateBack(BackwardNavigationOptions.InMainRegion());
    }

    /// <summary>
    /// Prism drops this view instance after navigating away, so each visit starts with an empty
    /// selection.
    /// </summary>
    public override bool KeepAlive => false;

    /// <summary>
    /// DisplayFileName includes the extension, FullFileName is the absolute path, and Bezeichnung
    /// is the file name without extension.
    /// </summary>
    public record DokumentRecord(string DisplayFileName, string FullFileName, string Bezeichnung);
}
