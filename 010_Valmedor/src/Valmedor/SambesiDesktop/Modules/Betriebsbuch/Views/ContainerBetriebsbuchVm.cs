/*
 * Backs the Betriebsbuch list view by loading the entries of the selected Anlage for the current
 * date filter from the backend, keeping the grid selection across reloads, and offering commands
 * to add, edit, delete, visieren and undo a visierung. A filter event or Reload runs
 * UpdateGridCommand, which first refreshes the per-Anlage configuration and then loads the list.
 * That configuration decides which columns are visible, how they are labelled and whether the
 * BetriebsbuchZusatzinfosVm panel can be shown. Selection changes re-query command availability
 * and publish sidebar events for reports and documents. Batch actions make one backend call per
 * selected entry, collect validation messages, show them together and then reload.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Flurl;
using Microsoft.UI.Xaml;
using Prism.Commands;
using Prism.Events;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Events;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.Common.Prism.Core.Commands;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public class ContainerBetriebsbuchVm : ContainerViewModel
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IValmedorStringLocalizer<LocBetriebsbuch> _stringLocalizer;
    private readonly Core.Interfaces.INavigator _navigator;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IUiStateManager _uiStateManager;
    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// Last filter received; it stays null until the first BetriebsbuchListeFilterChangedEvent, and
    /// UpdateGrid loads nothing before then.
    /// </summary>
    private BetriebsbuchListeFilterChangedEventArgs _filter;
    private int? _selectedAnlageId;
    private bool _showZusatzinfos;
    /// <summary>
    /// Height the Zusatzinfos row had while visible, kept here so that hiding the row, which
    /// reports 0, does not lose it.
    /// </summary>
    private GridLength _zusatzinfosHeight;

    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand AddCommand { get; }
    public DelegateCommand EditCommand { get; }
    public DelegateCommand DeleteCommand { get; }
    public DelegateCommand BetriebsbuchEintragVisierenCommand { get; }
    public DelegateCommand BetriebsbuchEintragVisierungRueckgaengigCommand { get; }
    public BetriebsbuchZusatzinfosVm BetriebsbuchZusatzinfosVm { get; }

    public ContainerBetriebsbuchVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IAnlageBaumInfoService anlageBaumInfoService,
        ISambesiBackendClient sambesiBackendClient,
        IBenutzerInfoService benutzerInfoService,
        IValmedorStringLocalizer<LocBetriebsbuch> stringLocalizer,
        Core.Interfaces.INavigator navigator,
        IMessageBoxController messageBoxController,
        IUiStateManager uiStateManager,
        IEventAggregator eventAggregator,
        BetriebsbuchZusatzinfosVm betriebsbuchZusatzinfosVm)
        : base(commandCreator, uiStateManager)
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _stringLocalizer = stringLocalizer;
        _navigator = navigator;
        _messageBoxController = messageBoxController;
        _uiStateManager = uiStateManager;
        _eventAggregator = eventAggregator;
        BetriebsbuchZusatzinfosVm = betriebsbuchZusatzinfosVm;

        // UpdateGrid runs through this async command with the base class's start, end and cancel
        // callbacks, so Reload and filter events both go through the command rather than calling
        // UpdateGrid directly.
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
        AddCommand = commandCreator.CreateCommand(Add, CanAdd);
        EditCommand = commandCreator.CreateCommand(Edit, CanEdit);
        DeleteCommand = commandCreatorAsync.CreateAsyncCommand(DeleteBetriebsbuchEintragAsync, CanDeleteBetriebsbuchEintrag);
        BetriebsbuchEintragVisierenCommand = commandCreatorAsync.CreateAsyncCommand(BetriebsbuchEintragVisierenAsync, CanBetriebsbuchEintragVisieren);
        BetriebsbuchEintragVisierungRueckgaengigCommand = commandCreatorAsync.CreateAsyncCommand(UndoBetriebsbuchEintragVisierungAsync, CanUndoBetriebsbuchEintragVisierung);

        Items = new();
        SelectedItems = new();
        // Two separate handlers: the first only re-queries command availability, the second
        // updates the sidebars, and UpdateGrid detaches just the second while it rebuilds the
        // selection.
        SelectedItems.CollectionChanged += SelectedItemsOnCollectionChanged;
        SelectedItems.CollectionChanged += SelectedBetriebsbuchEintragOnCollectionChanged;

        // Handlers are invoked on the UI thread, where they change bound properties and start the
        // grid command.
        eventAggregator.GetEvent<BetriebsbuchListeFilterChangedEvent>().Subscribe(BetriebsbuchListeFilterChanged, ThreadOption.UIThread);
        eventAggregator.GetEvent<BetriebsbuchKonfigurationChangedEvent>().Subscribe(BetriebsbuchKonfigurationChanged, ThreadOption.UIThread);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    /// <summary>
    /// Base path for the list request; the visieren, visierungrueckgaengig and delete calls append
    /// the entry's BetriebsbuchId to it.
    /// </summary>
    private const string BackendUrl = "betriebsbuch/betriebsbucheintrag";
    private KonfigurationBetriebsbuchForAnzeigeDto? _konfiguration;
    private ObservableCollection<BetriebsbuchEintragListDto>? _items;

    public bool ShowZusatzinfos
    {
        get => _showZusatzinfos;
        set
        {
            // ZusatzinfosHeight depends on this flag, so its change is announced only when the
            // flag actually changed.
            if (SetProperty(ref _showZusatzinfos, value))
            {
                RaisePropertyChanged(nameof(ZusatzinfosHeight));
            }
        }
    }

    public GridLength ZusatzinfosHeight
    {
        // Example: with ShowZusatzinfos false the row gets 0 pixels, and once it turns true again
        // the stored height is returned.
        get => ShowZusatzinfos ? _zusatzinfosHeight : new GridLength(0, GridUnitType.Pixel);
        set
        {
            // A zero value, such as one written back while the row is collapsed, is ignored, so
            // the last non-zero height survives.
            if (value.Value != 0)
            {
                _zusatzinfosHeight = value;
            }
        }
    }

    public ObservableCollection<BetriebsbuchEintragListDto> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public ObservableCollection<object> SelectedItems { get; }

    /// <summary>
    /// SelectedItems holds plain objects from the grid; only the items of type
    /// BetriebsbuchEintragListDto count for commands and sidebars.
    /// </summary>
    public IEnumerable<BetriebsbuchEintragListDto> SelectedBetriebsbuchEintraege =>
        SelectedItems.OfType<BetriebsbuchEintragListDto>();

    public int? SelectedAnlageId
    {
        get => _selectedAnlageId;
        set => SetProperty(ref _selectedAnlageId, value);
    }

    /// <summary>
    /// Die Spalten-Überschrift "Wetter" bzw. "Wetter (Vormittag)". hängt davon ab, ob die Spalte Wetter (Nachmittag)
    /// angezeigt wird oder auch nicht
    /// </summary>
    public string WetterVormittagColumnHeader
    {
        get
        {
            if (VisibleColumns.ContainsKey("WetterNachmittagId"))
                return _stringLocalizer["GridHeaderIconWetterVormittag"];
            return _stringLocalizer["GridHeaderIconWetter"];
        }
    }
    
    /// <summary>
    /// Die Spalten-Überschrift für die tägliche Temperatur. Die Spaltenüberschrift hängt davon ab, ob
    /// die Spalte Temperatur (Nachmittag) angezeigt wird
    /// </summary>
    public string TemperaturVormittagBezeichnung
    {
        get
        {
            if (VisibleColumns.ContainsKey("TemperaturNachmittag"))
                return _stringLocalizer["GridHeaderTemperaturVormittag"];
            return _stringLocalizer["GridHeaderTemperatur"];
        }
    }
    
    private KonfigurationBetriebsbuchForAnzeigeDto? Konfiguration
    {
        get => _konfiguration;
        // The Zusatzinfos view model is updated first so that CanDisplayZusatzinfos is current
        // when ShowZusatzinfos is recomputed; then the column visibility and header bindings are
        // told to re-read.
        set
        {
            _konfiguration = value;
            BetriebsbuchZusatzinfosVm.UpdateKonfiguration(value);
            ShowZusatzinfos = BetriebsbuchZusatzinfosVm.CanDisplayZusatzinfos;
            RaisePropertyChanged("IsColumnHidden");
            RaisePropertyChanged("WetterVormittagColumnHeader");
            RaisePropertyChanged("TemperaturVormittagBezeichnung");
        }
    }
    
    /// <summary>
    /// Im BE können die Tabellen-Spalten je nach Konfiguration ausgeblendet werden
    /// </summary>
    private Dictionary<string, string> VisibleColumns => Konfiguration?.SichtbareAttribute ?? [];

    /// <summary>
    /// Stores the new filter and reloads; the stored filter also supplies the date range of the
    /// report parameter event.
    /// </summary>
    private void BetriebsbuchListeFilterChanged(BetriebsbuchListeFilterChangedEventArgs obj)
    {
        _filter = obj;
        UpdateGridCommand.Execute();
    }

    private async Task UpdateGrid()
    {
        // The Anlage is read from the tree service on every run, before the filter check, so
        // SelectedAnlageId and CanAdd stay current even when no filter has arrived yet.
        SelectedAnlageId = _anlageBaumInfoService.SelectedAnlageId;

        if (_filter is null)
            return;

        // Called before any awaited backend request of this run.
        CancelAsyncTasks();

        // The configuration must be current before loading, because it decides whether anything is
        // loaded and which columns show.
        await UpdateKonfiguration();

        // Die IDs der zuletzt bereits selektierten BE wird in einer Liste gehalten, um diese nach dem Laden (nach
        // der Benutzeraktion) wieder vorselektieren zu können. SelectedItems im Grid ist an eine Collection gebunden
        // (SelectedItems="{Binding SelectedItems}", nicht nur SelectedItem="{Binding SelectedItem}") und behält daher
        // auch nach Clear() der ItemCollection (in ClearList()) die Referenz (Object-Id).
        // Da SelectedItems in den einzelnen Conditions in ClearList() geleert wird (SelectedItems.Clear()),
        // funktioniert das Binding von SelectedItems und ist daher auch nach mehrfachem Clear() vorhanden.
        // https://stackoverflow.com/a/52452881 "Even if we clear the ItemsSource, the references would be held
        // at the ViewModel to display data. And hence MultiSelection would work out this time.
        // Hint: Make ItemSource  null instead of Clear()"
        HashSet<int> oldSelectedBetriebsbuchId = SelectedBetriebsbuchEintraege
            .Select(s => s.Id).ToHashSet();

        // Without an Anlage or a configuration the grid is emptied instead; the sidebar handler is
        // still attached here, so clearing the selection also refreshes the sidebars.
        if (!SelectedAnlageId.HasValue || Konfiguration is null)
        {
            ClearList();
            return;
        }

        // The sidebar handler is detached while the selection is rebuilt so it does not fire for
        // each restored entry; it is called once explicitly afterwards.
        SelectedItems.CollectionChanged -= SelectedBetriebsbuchEintragOnCollectionChanged;

        try
        {
            var url = BackendUrl
                .SetQueryParam("anlageId", SelectedAnlageId)
                .SetQueryParam("filterDatumVon", _filter?.FilterdatumVon)
                .SetQueryParam("filterDatumBis", _filter?.FilterdatumBis);
        
            // The collection is replaced by the loaded one rather than cleared and refilled.
            Items = await _sambesiBackendClient.GetAsync<BetriebsbuchEintragListDto>(url, CancellationToken);

            // Restores the previous selection by Id. For example, if entries 4 and 9 were selected
            // and only 9 is in the newly loaded range, only 9 is selected again.
            var selected = Items.Where(ca => oldSelectedBetriebsbuchId.Contains(ca.Id));
            SelectedItems.Initialize(selected);

            // A single explicit sidebar update for the restored selection, passing null sender and
            // args.
            SelectedBetriebsbuchEintragOnCollectionChanged(null, null);
        }
        finally
        {
            // Removing before adding prevents a double subscription; because this sits in finally,
            // a failed request still leaves the sidebar handler attached.
            SelectedItems.CollectionChanged -= SelectedBetriebsbuchEintragOnCollectionChanged;
            SelectedItems.CollectionChanged += SelectedBetriebsbuchEintragOnCollectionChanged;
        }
    }

    internal async Task UpdateKonfiguration()
    {
        // Skips the request while the cached configuration already belongs to the selected Anlage;
        // a null configuration with no Anlage selected also counts as a match, since both sides
        // are null.
        if (Konfiguration?.AnlageId == SelectedAnlageId)
            return;

        // With no Anlage the configuration is cleared through the setter, so columns and
        // Zusatzinfos follow.
        if (!SelectedAnlageId.HasValue)
        {
            Konfiguration = null;
            return;
        }

        // Loaded per Anlage from the verwaltung endpoint, with the same cancellation token as the
        // list load.
        var resultKonfig =
            await _sambesiBackendClient
                .GetSingleAsync<KonfigurationBetriebsbuchForAnzeigeDto>($"verwaltung/anlage/{SelectedAnlageId}/konfigurationBetriebsbuch",
                    CancellationToken);
        Konfiguration = resultKonfig;
        // Raises a change notification named after GetHeaderText, in addition to the ones the
        // setter raises.
        RaisePropertyChanged(nameof(GetHeaderText));
    }

    private void ClearList()
    {
        // The selection is cleared before the items, so no selected object remains that is no
        // longer in Items.
        SelectedItems.Clear();
        Items!.Clear();
    }

    /// <summary>
    /// The new entry's page receives the Anlage id and the current configuration as navigation
    /// parameters.
    /// </summary>
    protected void Add() =>
        _navigator.Navigate(NavigationOptions.ForAdd<BetriebsbuchEintragDetail>("MainRegion")
            .WithNavigationParameter("AnlageId", SelectedAnlageId)
            .WithNavigationParameter(nameof(KonfigurationBetriebsbuchForAnzeigeDto), Konfiguration));

    protected bool CanAdd()
    {
        // SelectedAnlageId > 0 is false when no Anlage is selected, because the lifted comparison
        // with null yields false.
        return _benutzerInfoService.IsPolicyAllowed("CanWriteBetriebsbuch") &&
               SelectedAnlageId > 0;
    }

    protected bool CanEdit()
    {
        // Editing needs exactly one selected entry; zero or several disable the command.
        return SelectedBetriebsbuchEintraege.Count() == 1 &&
               _benutzerInfoService.IsPolicyAllowed("CanWriteBetriebsbuch");
    }

    /// <summary>
    /// Navigation uses the entry's BetriebsbuchId, while the selection restore in UpdateGrid
    /// matches on Id.
    /// </summary>
    protected void Edit() => _navigator.Navigate(
        NavigationOptions.ForEdit<BetriebsbuchEintragDetail>(
                SelectedBetriebsbuchEintraege.First().BetriebsbuchId,
                "MainRegion")
            .WithNavigationParameter(nameof(KonfigurationBetriebsbuchForAnzeigeDto), Konfiguration));

    /// <summary>
    /// Available only while the main region is enabled and every selected entry is not yet visiert;
    /// a mixed selection disables it.
    /// </summary>
    private bool CanBetriebsbuchEintragVisieren() =>
        _uiStateManager.IsMainRegionEnabled &&
        _benutzerInfoService.IsPolicyAllowed("CanWriteBetriebsbuchVisierung") &&
        SelectedBetriebsbuchEintraege.Any() &&
        SelectedBetriebsbuchEintraege.All(a => a.IsVisiert == false);

    private async Task BetriebsbuchEintragVisierenAsync()
    {
        // The selection is copied to a list first, so the loop works on a fixed set even if the
        // selection changes while awaiting.
        var selectedEintraege = SelectedBetriebsbuchEintraege.ToList();

        // The confirmation text depends on whether one or several entries are affected.
        var warning = selectedEintraege.Count == 1
            ? _stringLocalizer["DialogMessageVisiertEintrag"]
            : _stringLocalizer["DialogMessageVisiertMehrereEintraege"];

        var result = await _messageBoxController.AskQuestionWithYesNoAsync(warning);
        if (!result) return;

        var fehlermeldungen = new List<string>();

        // Entries are sent one at a time. A ValidationException for one entry is collected and the
        // loop continues, while any other exception ends the method before Reload.
        foreach (var selectedEintrag in selectedEintraege)
        {
            try
            {
                // Each request carries the LastModified value the list was loaded with.
                var model = new BetriebsbuchEintragVisierungDto { LastModified = selectedEintrag.LastModified };

                var sbUrl = $"{BackendUrl}/{selectedEintrag.BetriebsbuchId}/visieren";

                await _sambesiBackendClient.PutAsync(sbUrl, model, CancellationToken);
            }
            catch (ValidationException e)
            {
                fehlermeldungen.AddRange(e.GetAllMessages());
            }
        }

        // Collected messages are shown together after the loop, one per line below the heading
        // text.
        if (fehlermeldungen.Count != 0)
            await _messageBoxController.ShowWarningAsync(
                _stringLocalizer["DialogMessageNichtAlleEintraegeKonntenVisiertWerden"] +
                Environment.NewLine +
                string.Join(Environment.NewLine, fehlermeldungen));

        // The grid is reloaded even after a partial failure, so it shows the state the backend now
        // holds.
        Reload();
    }

    /// <summary>
    /// Mirror of the visieren check: every selected entry must already be visiert.
    /// </summary>
    private bool CanUndoBetriebsbuchEintragVisierung() =>
        _uiStateManager.IsMainRegionEnabled &&
        _benutzerInfoService.IsPolicyAllowed("CanUndoBetriebsbuchVisierung") &&
        SelectedBetriebsbuchEintraege.Any() &&
        SelectedBetriebsbuchEintraege.All(a => a.IsVisiert);

    private async Task UndoBetriebsbuchEintragVisierungAsync()
    {
        var selectedEintraege = SelectedBetriebsbuchEintraege.ToList();

        var warning = selectedEintraege.Count == 1
            ? _stringLocalizer["DialogMessageVisierungEintragRueckgaengig"]
            : _stringLocalizer["DialogMessageVisierungMehrereEintraegeRueckgaengig"];

        var result = await _messageBoxController.AskQuestionWithYesNoAsync(warning);
        if (!result) return;

        var fehlermeldungen = new List<string>();

        // Same per-entry flow as BetriebsbuchEintragVisierenAsync, against the
        // visierungrueckgaengig endpoint.
        foreach (var selectedEintrag in selectedEintraege)
        {
            try
            {
                var model = new BetriebsbuchEintragVisierungDto { LastModified = selectedEintrag.LastModified };

                var url = $"{BackendUrl}/{selectedEintrag.BetriebsbuchId}/visierungrueckgaengig";

                await _sambesiBackendClient.PutAsync(url, model, CancellationToken);
            }
            catch (ValidationException e)
            {
                fehlermeldungen.AddRange(e.GetAllMessages());
            }
        }

        if (fehlermeldungen.Count != 0)
            await _messageBoxController.ShowWarningAsync(
                _stringLocalizer["DialogMessageNichtAlleVisierungenKonntenRueckgaengigGemachtWerden"] +
                Environment.NewLine +
                string.Join(Environment.NewLine, fehlermeldungen));

        Reload();
    }

    /// <summary>
    /// Deletion is offered only when none of the selected entries is visiert.
    /// </summary>
    private bool CanDeleteBetriebsbuchEintrag() =>
        _uiStateManager.IsMainRegionEnabled &&
        _benutzerInfoService.IsPolicyAllowed("CanDeleteBetriebsbuch") &&
        SelectedBetriebsbuchEintraege.Any() &&
        SelectedBetriebsbuchEintraege.All(a => !a.IsVisiert);

    private async Task DeleteBetriebsbuchEintragAsync()
    {
        var selectedEintraege = SelectedBetriebsbuchEintraege.ToList();

        var warning = selectedEintraege.Count == 1
            ? _stringLocalizer["DialogMessageLoeschenEintrag"]
            : _stringLocalizer["DialogMessageLoeschenMehrereEintraege"];

        var result = await _messageBoxController.AskQuestionWithYesNoAsync(warning);
        if (!result) return;

        var fehlermeldungen = new List<string>();

        // Same per-entry flow as the visieren method, using a DELETE request without a body.
        foreach (var selectedEintrag in selectedEintraege)
        {
            try
            {
                var url = $"{BackendUrl}/{selectedEintrag.BetriebsbuchId}";

                await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
            }
            catch (ValidationException e)
            {
                fehlermeldungen.AddRange(e.GetAllMessages());
            }
        }

        if (fehlermeldungen.Count != 0)
            await _messageBoxController.ShowWarningAsync(
                _stringLocalizer["DialogMessageNichtAlleEintraegeKonntenGeloeschtWerden"] +
                Environment.NewLine +
                string.Join(Environment.NewLine, fehlermeldungen));

        Reload();
    }

    private void SelectedBetriebsbuchEintragOnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs? e) =>
        UpdateSidebarListen();

    private void UpdateSidebarListen()
    {
        // Treated as possibly null below, where every use goes through null-conditional access.
        var geselecteterEintrag = SelectedBetriebsbuchEintraege.GetIfSingle();

        // Zusatzinfos show only for zero or one selected entry and only if the configuration
        // allows them; selecting two entries, for example, hides the panel.
        ShowZusatzinfos = SelectedBetriebsbuchEintraege.Count() <= 1 && BetriebsbuchZusatzinfosVm.CanDisplayZusatzinfos;
        BetriebsbuchZusatzinfosVm.OnSelectedBetriebsbuchEintragChanged(geselecteterEintrag);
        PublishUpdateSideBarEvents(geselecteterEintrag);
    }

    /// <summary>
    /// Reload goes through the command, so it shares the start, end and cancel handling of
    /// filter-triggered loads.
    /// </summary>
    public override void Reload()
    {
        UpdateGridCommand.Execute();
    }

    private void PublishUpdateSideBarEvents(BetriebsbuchEintragListDto selectedEintrag)
    {
        // Report parameters get the selected entry's date, or null when none is selected, together
        // with the current filter range.
        _eventAggregator.GetEvent<UpdateCustomReportParameterEvent>().Publish(
            new UpdateCustomReportParameterEventArgs()
                .WithDatum(selectedEintrag?.Eintragsdatum)
                .WithDatumVon(_filter?.FilterdatumVon)
                .WithDatumBis(_filter?.FilterdatumBis));

        // False only when an entry is selected and it is visiert; with no selection or an entry
        // that is not visiert, document editing stays visible.
        bool dokumenteBearbeitenVisible = selectedEintrag?.IsVisiert != true;

        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(
            selectedEintrag?.BetriebsbuchId,
            SambesiBackend.Domain.Enums.Dokumente.EDokumentVerwendungszweck.Betriebsbuch,
            dokumenteBearbeitenVisible,
            true));
    }

    /// <summary>
    /// in ContainerBetriebsbuch.xaml verwendet
    /// </summary>
    /// <param name="mappingName">Spaltenname aus der Datenbank</param>
    /// <returns>true, wenn die Spalte ausgeblendet wird</returns>
    public bool IsColumnHidden(string mappingName)
    {
        // With no configuration VisibleColumns is empty, so every column is hidden.
        return !VisibleColumns.ContainsKey(mappingName);
    }
    
    private void BetriebsbuchSubEntityDeleted()
    {
        // First() requires at least one selected entry. The grid reloads if that entry is visiert
        // or if the configuration computes frequencies automatically.
        if (SelectedBetriebsbuchEintraege.First().IsVisiert ||
            Konfiguration?.IsFrequenzenAutomatischBerechnen == true)
            UpdateGridCommand.Execute();
    }

    private void BetriebsbuchKonfigurationChanged(int anlageId)
    {
        // Only the backing field is reset, so no notifications fire now; the next
        // UpdateKonfiguration no longer finds a matching cached configuration and loads it again.
        if (_anlageBaumInfoService.SelectedAnlageId == anlageId)
            _konfiguration = null;
    }

    // wird in ContainerBetriebsbuch.xaml verwendet, um die Spaltenüberschriften an die dynamischen Felder anzupassen
    public string GetHeaderText(string mappingName) 
    { 
        // Returns an empty string when there is no configuration, the column is not visible, or
        // its stored label is null.
        if (Konfiguration is null || !Konfiguration.SichtbareAttribute.ContainsKey(mappingName)) 
            return string.Empty; 
         
        return Konfiguration.SichtbareAttribute[mappingName] ?? string.Empty; 
    } 

    private void SelectedItemsOnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // The availability of every command is re-queried on each selection change.
        AddCommand.RaiseCanExecuteChanged();
        EditCommand.RaiseCanExecuteChanged();
        BetriebsbuchEintragVisierenCommand.RaiseCanExecuteChanged();
        BetriebsbuchEintragVisierungRueckgaengigCommand.RaiseCanExecuteChanged();
        DeleteCommand.RaiseCanExecuteChanged();
    }
}
