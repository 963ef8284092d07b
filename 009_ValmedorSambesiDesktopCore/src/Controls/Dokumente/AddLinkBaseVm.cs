/*
 * Base view model for an add-link page that subclasses finish by supplying CanAddLink and
 * AddLinkAndCloseAsync. OnNavigatedTo reads the document purpose from the navigation parameters
 * and shows its localized name. UpdateDokumenteDisplayPropertiesAsync checks the entered URL
 * against links that already exist. When the URL is known, it shows a warning, takes over the
 * stored name and locks the name field. Leaving the page with either field filled asks the user to
 * save, discard or cancel, and the save choice runs AddLinkAndCloseAsync.
 */
#nullable enable
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public abstract class AddLinkBaseVm : RegionMemberViewModel
{
    protected IDokumenteService DokumenteService;
    protected readonly INavigator Navigator;
    protected readonly CommandCreatorAsync CommandCreatorAsync;
    protected readonly IValmedorStringLocalizer<LocCore> StringLocalizer;
    private readonly IMessageBoxController _messageBoxController;
    /// <summary>
    /// PdfImport holds only until InitializeAsync overwrites it with the purpose taken from the
    /// navigation parameters.
    /// </summary>
    protected EDokumentVerwendungszweck Verwendungszweck = EDokumentVerwendungszweck.PdfImport;

    protected abstract bool CanAddLink();
    protected abstract Task AddLinkAndCloseAsync();

    public ObservableCollection<string> Fehlermeldungen { get; } = [];

    protected AddLinkBaseVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        IDokumenteService dokumenteService,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> stringLocalizer
    )
    {
        CommandCreatorAsync = commandCreatorAsync;
        DokumenteService = dokumenteService;
        Navigator = navigator;
        _messageBoxController = messageBoxController;

        StringLocalizer = stringLocalizer;

        CancelCommand = commandCreator.CreateCommand(Cancel);
    }

    private string _linkUrl = string.Empty;
    public DelegateCommand CancelCommand { get; }

    public string LinkUrl
    {
        get => _linkUrl;
        set => SetProperty(ref _linkUrl, value);
    }

    private string _linkBezeichnung = string.Empty;

    public string LinkBezeichnung
    {
        get => _linkBezeichnung;
        set => SetProperty(ref _linkBezeichnung, value);
    }

    private bool _canEditLinkBezeichnung = true;

    public bool CanEditLinkBezeichnung
    {
        get => _canEditLinkBezeichnung;
        set => SetProperty(ref _canEditLinkBezeichnung, value);
    }

    private string? _displayVerwendungszweck;

    public string? DisplayVerwendungszweck
    {
        get => _displayVerwendungszweck;
        set => SetProperty(ref _displayVerwendungszweck, value);
    }

    private bool _showLinkBereitsVorhandenWarning;

    public bool ShowLinkBereitsVorhandenWarning
    {
        get => _showLinkBereitsVorhandenWarning;
        set => SetProperty(ref _showLinkBereitsVorhandenWarning, value);
    }

    private void Cancel()
    {
        Navigator.NavigateBack(BackwardNavigationOptions.InMainRegion());
    }

    public async Task UpdateDokumenteDisplayPropertiesAsync()
    {
        // An empty URL skips the lookup, so the warning and the name field's editability keep
        // their previous state.
        if (string.IsNullOrEmpty(LinkUrl))
            return;

        {
            // The lookup is scoped to both the URL and the current purpose, and it uses the view
            // model's cancellation token.
            DokumentBezeichnungDto? vorhandenerDokument =
                await DokumenteService.GetExistingLinkAsync(LinkUrl, Verwendungszweck, CancellationToken);

            if (vorhandenerDokument is null)
            {
                ShowLinkBereitsVorhandenWarning = false;
                CanEditLinkBezeichnung = true;
            }
            else
            {
                // A match locks the name to the stored one, and a null stored name becomes an
                // empty string.
                ShowLinkBereitsVorhandenWarning = true;
                CanEditLinkBezeichnung = false;
                LinkBezeichnung = vorhandenerDokument.Bezeichnung ?? string.Empty;
            }
        }
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext,
        Action<bool> continuationCallback)
    {
        // With both fields empty there is nothing to lose, so navigation continues without a
        // prompt.
        if (string.IsNullOrEmpty(LinkUrl) && string.IsNullOrEmpty(LinkBezeichnung))
        {
            continuationCallback(true);
            return;
        }

        Func<Task> saveAndContinue = async () =>
        {
            await _messageBoxController.ShowSaveDontSaveCancelMessageBoxAsync(AddLinkAndCloseAsync,
                continuationCallback);
        };

        // TryAsync returns a delegate that the trailing () starts without awaiting, so this method
        // returns before the dialog is answered. Prism holds the navigation until
        // continuationCallback is invoked.
        CommandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(saveAndContinue, AsyncTaskStarted, AsyncTaskEnded,
            AsyncTaskCanceled)();
    }

    /// <summary>
    /// Sealed so that subclasses customise startup by overriding InitializeAsync rather than this
    /// method, and the try/catch wrapper stays in place.
    /// </summary>
    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        var navigationParameters = navigationContext.Parameters;

        Func<Task> initializeAsync = async () =>
        {
            await InitializeAsync(navigationParameters);
        };

        CommandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(initializeAsync, AsyncTaskStarted, AsyncTaskEnded,
            AsyncTaskCanceled)();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Marks the parameters of the navigation leaving this page with a FromNestedDetail flag.
        navigationContext.Parameters.Add("FromNestedDetail", true);
    }


    /// <summary>
    /// False makes Prism drop the view from its region after navigating away, so each visit starts
    /// with a fresh instance and empty fields.
    /// </summary>
    public override bool KeepAlive => false;

    protected virtual Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // The caller must pass a Verwendungszweck parameter of this enum type. Otherwise the cast
        // throws, and the exception goes to the wrapper in OnNavigatedTo.
        Verwendungszweck = (EDokumentVerwendungszweck)navigationParameters["Verwendungszweck"];
        // The resource key is "Text" plus the enum name, so PdfImport looks up "TextPdfImport".
        DisplayVerwendungszweck = StringLocalizer["Text" + Verwendungszweck];
        return Task.CompletedTask;
    }

    /// <summary>
    /// Clearing both fields also means a later ConfirmNavigationRequest lets navigation go through
    /// without prompting.
    /// </summary>
    protected void ResetFields()
    {
        LinkUrl = string.Empty;
        LinkBezeichnung = string.Empty;
    }
}
