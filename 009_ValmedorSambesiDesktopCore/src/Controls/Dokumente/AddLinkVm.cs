/*
 * View model for a page where the user enters a URL and a label for a link and saves it against a
 * record identified by an id and a purpose value. On navigation it reads both values from the
 * parameters, shows the localized purpose name, clears old errors and checks whether the URL
 * already exists. If it does, the label is filled from the existing link and locked. Saving
 * uploads the link, shows any validation messages and goes back to "MainRegion" only on success.
 * Leaving with unsaved input first asks the user whether to save.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

/// <summary>
/// KeepAlive is false, so Prism removes this view from its region once the user navigates away.
/// </summary>
public class AddLinkVm : ContentViewModel, IRegionMemberLifetime
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
    private readonly INavigationService _navigationService;
    private readonly IDokumenteService _dokumenteService;
    private readonly IMessageBoxController _messageBoxController;

    /// <summary>
    /// Holds the localized text shown for the purpose, not the enum value itself.
    /// </summary>
    private string _displayVerwendungszweck;
    private int _id;
    private bool _showLinkBereitsVorhandenWarning;

    public DelegateCommand SaveAndCloseCommand { get; }
    public DelegateCommand CancelCommand { get; }
    /// <summary>
    /// Filled only from validation errors thrown by the upload and cleared before each
    /// initialization and save.
    /// </summary>
    public ObservableCollection<string> Fehlermeldungen { get; } = new ObservableCollection<string>();

    private string _linkBezeichnung = string.Empty;
    private string _linkUrl = string.Empty;
    private EDokumentVerwendungszweck _verwendungszweck = EDokumentVerwendungszweck.Sonstiges;
    private bool _canEditLinkBezeichnung = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="AddLinkVm"/> class.
    /// </summary>
    public AddLinkVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        IValmedorStringLocalizer<LocCore> stringLocalizer,
        INavigationService navigationService, IDokumenteService dokumenteService, IMessageBoxController messageBoxController)
        : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _stringLocalizer = stringLocalizer;
        _navigationService = navigationService;
        _dokumenteService = dokumenteService;
        _messageBoxController = messageBoxController;

        SaveAndCloseCommand = commandCreatorAsync.CreateAsyncCommand(
            async () => await SaveLinkAndCloseAsync(),
            () => CanSaveLink(),
            () => AsyncTaskStarted(),
            () => AsyncTaskEnded());
        CancelCommand = commandCreator.CreateCommand(Cancel);
    }

    public string LinkUrl
    {
        get => _linkUrl;
        set => SetProperty(ref _linkUrl, value);
    }

    public string LinkBezeichnung
    {
        get => _linkBezeichnung;
        set => SetProperty(ref _linkBezeichnung, value);
    }

    public bool CanEditLinkBezeichnung
    {
        get => _canEditLinkBezeichnung;
        set => SetProperty(ref _canEditLinkBezeichnung, value);
    }

    public string DisplayVerwendungszweck
    {
        get => _displayVerwendungszweck;
        set => SetProperty(ref _displayVerwendungszweck, value);
    }

    public bool ShowLinkBereitsVorhandenWarning
    {
        get => _showLinkBereitsVorhandenWarning;
        set => SetProperty(ref _showLinkBereitsVorhandenWarning, value);
    }

    /// <inheritdoc />
    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        var navigationParameters = navigationContext.Parameters;

        // The initialization runs through the wrapper as fire-and-forget, so OnNavigatedTo returns
        // before the async work finishes.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
            await InitializeAsync(navigationParameters), () => AsyncTaskStarted(), () => AsyncTaskEnded())();
    }

    /// <summary>
    /// ViewModel kann erst erzeugt werden wenn alle Parameter bekannt sind
    /// </summary>
    private async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // Both casts require the caller to pass "IdForEdit" as an int and "Verwendungszweck" as
        // the enum.
        _id = (int)navigationParameters["IdForEdit"];
        _verwendungszweck = (EDokumentVerwendungszweck)navigationParameters["Verwendungszweck"];

        // The resource key is built from the enum name, for example Sonstiges gives
        // "TextSonstiges".
        DisplayVerwendungszweck = _stringLocalizer["Text" + _verwendungszweck];

        Fehlermeldungen.Clear();

        await UpdateDokumenteDisplayPropertiesAsync();
    }

    /// <summary>
    /// With no URL entered, it returns early and leaves the warning and label state unchanged.
    /// </summary>
    public async Task UpdateDokumenteDisplayPropertiesAsync()
    {
        if (string.IsNullOrEmpty(LinkUrl))
        {
            return;
        }

        var existingLink = await _dokumenteService.GetExistingLinkAsync(LinkUrl, _verwendungszweck, CancellationToken);
        if (existingLink == null)
        {
            ShowLinkBereitsVorhandenWarning = false;
            CanEditLinkBezeichnung = true;
        }
        else
        {
            ShowLinkBereitsVorhandenWarning = true;
            CanEditLinkBezeichnung = false;
            // An existing link's label is taken over, and a null label becomes empty.
            LinkBezeichnung = existingLink.Bezeichnung ?? string.Empty;
        }
    }

    private bool CanSaveLink()
    {
        return true;
    }

    private async Task SaveLinkAndCloseAsync()
    {
        Fehlermeldungen.Clear();

        // Only ValidationException is caught here, so any other failure propagates out of the
        // save.
        try
        {
            await _dokumenteService.UploadLinkAsync(_verwendungszweck, _id, LinkUrl,
                LinkBezeichnung, CancellationToken);
            // The fields are cleared only after a successful upload. This lets the empty-input
            // check in ConfirmNavigationRequest pass without a prompt.
            LinkUrl = string.Empty;
            LinkBezeichnung = string.Empty;
        }
        catch (ValidationException e)
        {
            Fehlermeldungen.AddRange(e.GetAllMessages());
        }

        // Errors can only come from the catch above, so a non-empty list means validation failed
        // and the page stays open showing the messages.
        if (Fehlermeldungen.Count != 0)
        {
            return;
        }

        _navigationService.NavigateBack("MainRegion");
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        // With no URL and no label there is nothing to lose, so navigation proceeds at once.
        if (string.IsNullOrEmpty(LinkUrl) && string.IsNullOrEmpty(LinkBezeichnung))
        {
            continuationCallback(true);
            return;
        }

        // The save routine and the callback are handed to the save/don't-save/cancel dialog, which
        // runs inside the same try-catch wrapper as initialization.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
            await _messageBoxController.ShowSaveDontSaveCancelMessageBoxAsync(SaveLinkAndCloseAsync,
                continuationCallback)
        , () => AsyncTaskStarted(), () => AsyncTaskEnded())();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);

        // These flags travel with the navigation to the page being entered, which can read them to
        // reload itself and its sidebar.
        navigationContext.Parameters.Add("FromNestedDetail", true);
        navigationContext.Parameters.Add("ReloadSidebar", true);
    }

    private void Cancel()
    {
        // Cancel navigates back directly. Any entered text still goes through
        // ConfirmNavigationRequest if the navigation service asks the view model to confirm.
        _navigationService.NavigateBack("MainRegion");
    }

    public bool KeepAlive { get; } = false;
}
