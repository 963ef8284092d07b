/*
 * Drives a service detail view with a general tab and a user tab. Adding fetches a default record
 * from the backend, while editing goes through the base loader. Both paths then set the user tab
 * header from the assigned-user count and subscribe to the user collection so the count stays
 * current. Assigned users are fetched lazily, the first time selection moves onto the item tagged
 * "DienstBenutzerContent", and a flag prevents repeat loads. The previous selection is kept so
 * that reselecting the user tab while already on it does not trigger a load.
 */
using System.Collections.Specialized;
using System.Linq.Expressions;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

// ViewModel für kombinierten Dienste-Detail-Ansicht (Allgemein + Benutzer Tab) mit Navigation und Daten-Management
public class DienstDetailVm : AddEditDetailViewModel<DienstDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;

    private NavigationViewItem? _selectedNavigationViewItem;
    private NavigationViewItem? _lastSelectedNavigationViewItem; // Letztes Tab-Item für Unsaved-Change-Check
    private bool _isBenutzerTabInitialized; // Flag für erstmalige Benutzer-Daten-Ladung
    /// <summary>
    /// Holds the plain localized header until a count is known; null! only satisfies the nullable
    /// check before the constructor assigns it.
    /// </summary>
    private string _tabHeaderBenutzerText = null!;

    // Konstruktor mit Abhängigkeitsinjektion: CommandCreator, ContentViewModel, MessageBoxController, StringLocalizer, Navigator, BackendClient, BenutzerInfoService
    public DienstDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        DienstDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        IBenutzerInfoService benutzerInfoService)
        : base(
            commandCreatorAsync,
            commandCreator,
            contentViewModel,
            messageBoxController,
            coreLocalizer,
            navigator,
            sambesiBackendClient)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        EditTitle = stringLocalizer["TitelDienstBearbeiten"];
        AddTitle = stringLocalizer["TitelNeuerDienst"];
        _tabHeaderBenutzerText = stringLocalizer["TabHeaderBenutzer"];
    }

    // Pflichtüberschriebener Backend-Endpunkt für Dienst API-Calls
    public override string BackendUrl => "einstellungen/dienst";

    /// <summary>
    /// Reads the policy on every access rather than caching it.
    /// </summary>
    public bool IsBenutzerTabSichtbar => _benutzerInfoService.IsPolicyAllowed("CanReadEinstellungenBenutzerverwaltung");

    // ausgewähltes Navigation-Item für Navigation zwischen Allgemein und Benutzer Tabs
    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // Captured before SetProperty overwrites the field, so LoadDataOnTabChanged can
            // compare the old tab with the new one.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            // Runs the loader through the async try/catch wrapper with the start and end
            // callbacks, and the setter does not await the result.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(LoadDataOnTabChanged, AsyncTaskStarted, AsyncTaskEnded).Invoke();
        }
    }

    public string TabHeaderBenutzerText
    {
        get => _tabHeaderBenutzerText;
        set => SetProperty(ref _tabHeaderBenutzerText, value);
    }

    // Lade Daten für Hinzufügen-Modus: Standard-Dienst laden UND Benutzer-Tab initialisieren
    public override async Task LoadForAddAsync()
    {
        // Builds the URL from the endpoint plus the sub-path, e.g. einstellungen/dienst/default,
        // to get a prefilled new record.
        ContentViewModel.Model = await _sambesiBackendClient
            .GetSingleAsync<DienstDto>(BackendUrl + $"/default", CancellationToken);
        // Must come after the model is set, because the header count is read from
        // Model.ZugewieseneBenutzer.
        InitializeForBenutzerTab();
    }

    // Lade Daten für Bearbeits-Modus: Dienst laden UND Benutzer-Tab initialisieren
    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        await base.LoadForEditAsync(id, navigationParameters);
        // Same ordering as in add mode, so the header uses the freshly loaded model.
        InitializeForBenutzerTab();
    }

    // Lade Daten beim Tab-Wechsel - prüfe ob Benutzer-Tab angeklickt wird
    private async Task LoadDataOnTabChanged()
    {
        // Prüfe ob Benutzer-Tab angeklickt wird und noch nicht initialisiert
        if (_lastSelectedNavigationViewItem?.Tag.ToString() != "DienstBenutzerContent" &&
            SelectedNavigationViewItem?.Tag.ToString() == "DienstBenutzerContent" &&
            !_isBenutzerTabInitialized)
        {
            // Benutzer laden
            await LoadBenutzerAsync((DienstDetailContentVm)ContentViewModel);
        }
    }

    /// <summary>
    /// For model id 7 this requests einstellungen/dienst/7/zugewieseneBenutzer, fills the Benutzer
    /// source, and then binds it to the model's ZugewieseneBenutzer. The flag is set only after
    /// both steps succeed, so an exception leaves it false and the next switch onto the tab tries
    /// again.
    /// </summary>
    private async Task LoadBenutzerAsync(DienstDetailContentVm dienstDetailContentVm)
    {
        var url = $"{BackendUrl}/{ContentViewModel.Model.Id}/zugewieseneBenutzer";
        var benutzer = await _sambesiBackendClient.GetAsync<DienstBenutzerListDto>(url, CancellationToken);
        dienstDetailContentVm.Benutzer.InitializeViewModelSource(benutzer);
        dienstDetailContentVm.Benutzer.InitializeFromModel(dienstDetailContentVm.Model, m => m.ZugewieseneBenutzer);
        _isBenutzerTabInitialized = true;
    }

    /// <summary>
    /// Appends a positive count in parentheses, so 3 yields "header (3)", while zero shows the
    /// header alone.
    /// </summary>
    private void SetTabHeaderBenutzerText(int benutzerCount)
    {
        TabHeaderBenutzerText = benutzerCount > 0
            ? $"{_stringLocalizer["TabHeaderBenutzer"]} ({benutzerCount})"
            : _stringLocalizer["TabHeaderBenutzer"];
    }

    /// <summary>
    /// Only senders that implement ICollection update the header, and any other sender is ignored.
    /// </summary>
    private void BenutzerCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (sender is System.Collections.ICollection collection)
        {
            SetTabHeaderBenutzerText(collection.Count);
        }
    }

    /// <summary>
    /// Sets the header from the model's current count, then follows later changes only when
    /// ContentViewModel is a DienstDetailContentVm.
    /// </summary>
    private void InitializeForBenutzerTab()
    {
        SetTabHeaderBenutzerText(ContentViewModel.Model.ZugewieseneBenutzer.Count);
        // Event-Handler für Count-Änderungen der Benutzer-Collection registrieren
        if (ContentViewModel is DienstDetailContentVm dienstDetailContentVm)
        {
            // Keeps the header count in step with additions to and removals from the user list.
            dienstDetailContentVm.Benutzer.CollectionChanged += BenutzerCollectionChanged;
        }
    }
}
