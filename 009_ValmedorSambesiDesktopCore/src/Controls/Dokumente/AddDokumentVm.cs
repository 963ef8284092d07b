/*
 * Lets the user pick local files and upload them as documents attached to one record, with the
 * record id and purpose taken from the navigation parameters. Navigation fills _id and
 * _verwendungszweck. SelectFiles replaces the selection, and UpdateDokumenteDisplayPropertiesAsync
 * rebuilds the joined names. For a single file it asks the document service whether that file is
 * already stored, which decides between the warning and an editable label. Saving uploads the
 * selected files, removes each one that succeeds and collects validation messages in
 * Fehlermeldungen, and it navigates back only when no message was collected. Leaving while files
 * are still selected goes through a save, don't-save or cancel message box.
 */
#region

using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;

#endregion

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

/// <summary>
/// KeepAlive returns false, so Prism removes this instance from the region when it is left, and
/// each visit starts with an empty selection.
/// </summary>
public class AddDokumentVm : ContentViewModel, IRegionMemberLifetime
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<strings.LocCore> _stringLocalizer;

    private readonly INavigationService _navigationService;
    private readonly IDokumenteService _dokumenteService;
    private readonly ILocalFileService _localFileService;
    private readonly IMessageBoxController _messageBoxController;
    /// <summary>
    /// Comma-joined labels of the selection; it is used as the upload label only when
    /// CanEditFileBezeichnung is true.
    /// </summary>
    private string _dokumenteBezeichnung;

    private string _displayNameDokumente;

    private bool _canEditFileBezeichnung;

    private string _displayVerwendungszweck;

    /// <summary>
    /// Record id from the "IdForEdit" parameter that every upload is attached to.
    /// </summary>
    private int _id;

    private bool _showDokumentBereitsVorhandenWarning;

    /// <summary>
    /// Stays Angebot until navigation supplies "Verwendungszweck"; it is used for the existence
    /// check and the upload.
    /// </summary>
    private EDokumentVerwendungszweck _verwendungszweck = EDokumentVerwendungszweck.Angebot;

    /// <summary>
    /// Also serves as the list of pending uploads: successful uploads are removed, so after a
    /// partial failure only the failed files remain.
    /// </summary>
    public ObservableCollection<DokumentRecord> SelectedDokumente { get; } = [];
    public ObservableCollection<string> Fehlermeldungen { get; } = [];

    public AddDokumentVm(CommandCreatorAsync commandCreatorAsync,
                         CommandCreator commandCreator,
                         IValmedorStringLocalizer<strings.LocCore> stringLocalizer,
                         INavigationService navigationService,
                         IDokumenteService dokumenteService,
                         IMessageBoxController messageBoxController,
                         ILocalFileService localFileService
                        )
        : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _stringLocalizer = stringLocalizer;
        _navigationService = navigationService;
        _dokumenteService = dokumenteService;
        _messageBoxController = messageBoxController;
        _localFileService = localFileService;
        // ObservesProperty re-checks CanSaveDokument whenever DisplayNameDokumente changes, and
        // that string is rebuilt after every selection and save, so the enabled state follows the
        // selection count.
        SaveAndCloseCommand = commandCreatorAsync
                             .CreateAsyncCommand(SaveDokumentAndCloseAsync,
                                                 CanSaveDokument,
                                                 AsyncTaskStarted,
                                                 AsyncTaskEnded
                                                )
                             .ObservesProperty(() => DisplayNameDokumente);

        CancelCommand = commandCreator.CreateCommand(Cancel);
        SelectFilesCommand = commandCreatorAsync.CreateAsyncCommand(SelectFiles);
    }

    public DelegateCommand SaveAndCloseCommand { get; }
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

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        var navigationParameters = navigationContext.Parameters;
        _commandCreatorAsync
           .DefaultTryCatchWrapperAsync.TryAsync(async () => await InitializeAsync(navigationParameters),
                                                 AsyncTaskStarted,
                                                 AsyncTaskEnded
                                                )
           .Invoke();
    }

    private Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // Both parameters must be present with these types, otherwise the cast throws inside the
        // try/catch wrapper and the fields keep their defaults.
        _id = (int) navigationParameters["IdForEdit"];
        _verwendungszweck = (EDokumentVerwendungszweck) navigationParameters["Verwendungszweck"];
        // The key is "Text" plus the enum name, for example "TextAngebot" for Angebot.
        DisplayVerwendungszweck = _stringLocalizer["Text" + _verwendungszweck];

        return Task.CompletedTask;
    }

    private async Task SelectFiles()
    {
        var files = await _localFileService.ShowFileChooserDialogAsync();
        // An empty result, as when the chooser is cancelled, leaves the previous selection, labels
        // and errors untouched.
        if (files.Any())
        {
            SelectedDokumente.Clear();
            foreach (var dokument in files)
                SelectedDokumente.Add(new(Path.GetFileName(dokument),
                                          Path.GetFullPath(dokument),
                                          Path.GetFileNameWithoutExtension(dokument)
                                         )
                                     );

            // Old errors belonged to the previous selection.
            Fehlermeldungen.Clear();
            await UpdateDokumenteDisplayPropertiesAsync();
        }
    }

    private async Task UpdateDokumenteDisplayPropertiesAsync()
    {
        // For a.pdf and b.pdf this gives "a, b" and "a.pdf, b.pdf"; an empty selection gives empty
        // strings.
        DokumenteBezeichnung = string.Join(", ", SelectedDokumente.Select(d => d.Bezeichnung));
        DisplayNameDokumente = string.Join(", ", SelectedDokumente.Select(d => d.DisplayFileName));
        // With zero or several files no lookup is made and the label stays read-only, so each file
        // is uploaded under its own name-derived label.
        if (SelectedDokumente.Count != 1)
        {
            ShowDokumentBereitsVorhandenWarning = false;
            CanEditFileBezeichnung = false;
            return;
        }

        // The lookup is by full path and purpose, so the same file under another purpose counts as
        // new.
        var gespeichertesDokument =
            await _dokumenteService.GetExistingDokumentAsync(SelectedDokumente.First().FullFileName,
                                                             _verwendungszweck,
                                                             CancellationToken
                                                            );
        if (gespeichertesDokument == null)
        {
            ShowDokumentBereitsVorhandenWarning = false;
            CanEditFileBezeichnung = true;
        }
        else
        {
            ShowDokumentBereitsVorhandenWarning = true;
            CanEditFileBezeichnung = false;
        }
    }

    /// <summary>
    /// Save is enabled while at least one file is still pending.
    /// </summary>
    private bool CanSaveDokument() => SelectedDokumente.Count > 0;

    private async Task SaveDokumentAndCloseAsync()
    {
        Fehlermeldungen.Clear();
        // Takes the single-file path only when one file was selected and the lookup found no
        // stored copy, so the edited label is used; otherwise each record's own label is used.
        if (CanEditFileBezeichnung && DokumenteBezeichnung != null)
        {
            var (_, fullFileName, _) = SelectedDokumente.First();
            await UploadDokumentAsync(fullFileName, DokumenteBezeichnung);
        }
        else
            // Do the uploads
            foreach (var (_, fullFileName, bezeichnung) in SelectedDokumente.ToList())
                await UploadDokumentAsync(fullFileName, bezeichnung);

        // Rebuilds the names from the files that failed, and repeats the lookup if exactly one
        // remains.
        await UpdateDokumenteDisplayPropertiesAsync();
        // If upload failed, error messages are filled
        if (Fehlermeldungen.Count != 0)
            return;

        // Reached only when every upload succeeded.
        _navigationService.NavigateBack("MainRegion");
    }

    private async Task UploadDokumentAsync(string filePath, string bezeichnung)
    {
        // Only ValidationException is caught here; any other exception leaves
        // SaveDokumentAndCloseAsync and stops the remaining uploads.
        try
        {
            await _dokumenteService.UploadDokumentAsync(_verwendungszweck,
                                                        _id,
                                                        filePath,
                                                        bezeichnung,
                                                        CancellationToken
                                                       );
            // The successful file is matched by full path and leaves the pending list.
            SelectedDokumente.Remove(SelectedDokumente.First(s => s.FullFileName == filePath));
        }
        catch (ValidationException v)
        {
            // Messages from several files accumulate, because Fehlermeldungen is cleared only at
            // the start of a save.
            Fehlermeldungen.AddRange(v.GetAllMessages());
        }
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        // With nothing pending, navigation goes ahead at once without a prompt.
        if (!SelectedDokumente.Any())
        {
            continuationCallback(true);
            return;
        }

        // The prompt receives the save routine and the continuation callback, which decides
        // whether navigation goes ahead.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync
                            .TryAsync(async () => await _messageBoxController
                                                      .ShowSaveDontSaveCancelMessageBoxAsync(SaveDokumentAndCloseAsync,
                                                           continuationCallback
                                                          ),
                                      AsyncTaskStarted,
                                      AsyncTaskEnded
                                     )
                            .Invoke();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Both flags are added on every departure, whether or not anything was uploaded.
        navigationContext.Parameters.Add("FromNestedDetail", true);
        navigationContext.Parameters.Add("ReloadSidebar", true);
    }

    /// <summary>
    /// Leaves without uploading anything.
    /// </summary>
    private void Cancel() => _navigationService.NavigateBack("MainRegion");

    public bool KeepAlive => false;

    /// <summary>
    /// Field order matters, because the save code deconstructs records by position.
    /// </summary>
    public record DokumentRecord(string DisplayFileName, string FullFileName, string Bezeichnung);
}
