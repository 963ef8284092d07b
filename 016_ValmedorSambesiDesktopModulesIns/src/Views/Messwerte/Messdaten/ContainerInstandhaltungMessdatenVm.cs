/*
 * Lists the measurement data entries for the measurement values passed in on navigation and lets
 * the user reload, load all, add, edit and delete them. A filter event supplies the date range and
 * marks the filter as ready, and OnNavigatedTo stores the ids and clears the grid. Both then
 * reload through LoadDataFromBackend, which posts one request, replaces Messdaten and reselects
 * the rows that were selected before by MesswertZeitreiheId. Delete and edit depend on
 * SelectedItems and are re-evaluated whenever it changes. Add needs exactly one distinct
 * measurement value id. The _loadAll flag is shared by the two load commands, Cancel and the
 * incremental loading indicator.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Extensions.Logging;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public class ContainerInstandhaltungMessdatenVm:ContentViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigationService _navigationService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly ILogger<ContainerInstandhaltungMessdatenVm> _logger;
    private ObservableCollection<MessdatenListDto> _messdaten;
    private List<int> _messwertIds;
    private string _messwerteSubTitle;
    private DateTime _filterdatumVon;
    private DateTime _filterdatumBis;
    /// <summary>
    /// True only while AlleDatensaetzeLaden is in effect. UpdateGrid and Cancel reset it, it is
    /// sent with the request, and it feeds the loading indicator.
    /// </summary>
    private bool _loadAll;
    /// <summary>
    /// Set by the first filter event. Until then OnNavigatedTo does not load, so no request goes
    /// out with an unset date range.
    /// </summary>
    private bool _isFilterInitialized;
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;

    public ContainerInstandhaltungMessdatenVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer,
        IBenutzerInfoService benutzerInfoService, INavigationService navigationService,
        IMessageBoxController messageBoxController, IDetailAnsichtService detailAnsichtService,
        ILogger<ContainerInstandhaltungMessdatenVm> logger, IEventAggregator eventAggregator)
        : base(commandCreator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _navigationService = navigationService;
        _messageBoxController = messageBoxController;
        _detailAnsichtService = detailAnsichtService;
        _logger = logger;
        _messdaten = new ObservableCollection<MessdatenListDto>();
        _messwertIds = new List<int>();
        SelectedItems = new ObservableCollection<object>();

        // The load and delete commands get the started/ended hooks so busy state and the loading
        // indicator follow them; EditMessdatenCommand is created without them.
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        GoBackCommand = commandCreator.CreateCommand(GoBack);
        DeleteMessdatenCommand = commandCreatorAsync.CreateAsyncCommand(DeleteMessdaten, CanDeleteMessdaten, AsyncTaskStarted, AsyncTaskEnded);
        AddMessdatenCommand = commandCreator.CreateCommand(AddMessdaten, CanAddMessdaten);
        EditMessdatenCommand = commandCreatorAsync.CreateAsyncCommand(EditMessdaten, CanEditMessdaten);

        // Only delete and edit are refreshed on selection changes, because CanAddMessdaten depends
        // on MesswertIds, not on the selection.
        SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        eventAggregator.GetEvent<InstandhaltungMessdatenFilterChangedEvent>().Subscribe(MessdatenFilterChanged);
    }

    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand AlleDatensaetzeLadenCommand { get; }
    public DelegateCommand CancelCommand { get; }
    public DelegateCommand GoBackCommand { get; }
    public DelegateCommand DeleteMessdatenCommand { get; }
    public DelegateCommand AddMessdatenCommand { get; }
    public DelegateCommand EditMessdatenCommand { get; }

    public ObservableCollection<object> SelectedItems { get; }
    /// <summary>
    /// The grid selection holds plain objects, so only MessdatenListDto rows are taken.
    /// </summary>
    public IEnumerable<MessdatenListDto> SelectedMessdaten => SelectedItems.OfType<MessdatenListDto>();

    public ObservableCollection<MessdatenListDto> Messdaten
    {
        get => _messdaten;
        set
        {
            SetProperty(ref _messdaten, value);
            // The button text reads TotalCount from the first row, so it must be refreshed
            // whenever the list is replaced.
            RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
        }
    }

    public List<int> MesswertIds
    {
        get => _messwertIds;
        set => SetProperty(ref _messwertIds, value);
    }

    public string DisplayTimeFormat => _benutzerInfoService.Culture.DateTimeFormat.LongTimePattern;
    public string MesswerteSubTitle
    {
        get => _messwerteSubTitle;
        set => SetProperty(ref _messwerteSubTitle, value);
    }

    /// <summary>
    /// The total comes from the first row and falls back to 0 for an empty or null list.
    /// </summary>
    public string AlleDatensaetzeLadenText => _stringLocalizer["AlleDatensaetzeLaden", Messdaten?.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    private bool CanDeleteMessdaten()
    {
        // The write policy is only consulted once something is selected.
        if (!SelectedMessdaten.Any()) { return false; }
        return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMessdaten");
    }

    private async Task DeleteMessdaten()
    {
        // The selection is copied so the loop works on the rows chosen at the time of the click,
        // even if SelectedItems changes during the awaited calls.
        List<MessdatenListDto> selectedMessdaten = SelectedMessdaten.ToList();

        if (selectedMessdaten.Count == 1)
        {
            if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMessdateneintrag"]))
                return;
        }
        else
        {
            if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMessdateneintraege"]))
                return;
        }

        List<string> fehler = new();

        // Each entry is deleted with its own request. A ValidationException is logged, its
        // messages are kept, and the loop goes on; any other exception leaves the method before
        // the reload.
        foreach (MessdatenListDto selectedMessdateneintrag in selectedMessdaten)
        {
            try
            {
                string relativeUrl = $"instandhaltung/messdaten/{selectedMessdateneintrag.MesswertZeitreiheId}";
                await _sambesiBackendClient.DeleteAsync(relativeUrl, CancellationToken);
            }
            catch (ValidationException ex)
            {
                _logger.LogInformation(ex, "Messdateneintrag {0} konnte nicht gelöscht werden", selectedMessdateneintrag.MesswertZeitreiheId);

                fehler.AddRange(ex.GetAllMessages());
            }
        }

        if (fehler.Any())
        {
            await _messageBoxController
                .ShowWarningAsync(_stringLocalizer["MsgNichtAlleMessdatenKonntenGeloeschtWerden"] + Environment.NewLine + string.Join(Environment.NewLine, fehler));
        }

        // The grid reloads even after partial failure, so it shows what remains, and
        // LoadDataFromBackend reselects any surviving rows.
        UpdateGridCommand.Execute();
    }

    private bool CanAddMessdaten()
    {
        if (!TryGetSingleMesswertId(out int messwertId))
            return false;

        if (!_benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMessdaten"))
            return false;

        return true;
    }

    private void AddMessdaten()
    {
        if (TryGetSingleMesswertId(out int messwertId))
        {
            NavigationParameters parameters = new() { { "MesswertId", messwertId } };
            _detailAnsichtService.OpenAddDetail<MessdatenDetail>("MainRegion", parameters);
        }
    }

    /// <summary>
    /// Duplicates are collapsed first: ids [5, 5] yield 5 and true, while [5, 7] or an empty list
    /// yield false.
    /// </summary>
    private bool TryGetSingleMesswertId(out int messwertId)
    {
        messwertId = default;

        List<int> ids = MesswertIds.Distinct().ToList();

        if (ids.Count == 1)
        {
            messwertId = ids[0];
            return true;
        }

        return false;
    }

    private bool CanEditMessdaten()
    {
        if (!TryGetSingleMessdatenEintrag(out MessdatenListDto? messdatenEintrag))
            return false;

        // Even with exactly one row selected, editing depends on that row's own CanEdit flag.
        return messdatenEintrag.CanEdit;
    }

    private async Task EditMessdaten()
    {
        if (TryGetSingleMessdatenEintrag(out MessdatenListDto? messdatenEintrag))
        {
            // Rows flagged NeedsConfirmation ask an extra yes/no question before the edit view
            // opens.
            if (messdatenEintrag.NeedsConfirmation)
            {
                if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxEditMessdateneintragMesswertVisiertWirklichEditieren"])) { return; }
            }

            _detailAnsichtService.OpenEditDetail<MessdatenDetail>("MainRegion", messdatenEintrag.MesswertZeitreiheId);
        }
    }

    private bool TryGetSingleMessdatenEintrag(out MessdatenListDto? messdatenEintrag)
    {
        // The out value is a new empty DTO rather than null, so it is non-null even when false is
        // returned.
        messdatenEintrag = new MessdatenListDto();

        List<MessdatenListDto> messdateneintraege = SelectedMessdaten.ToList();

        if (messdateneintraege.Count != 1)
            return false;

        messdatenEintrag = messdateneintraege[0];

        return true;
    }



    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        List<MesswertMinAnzeigeDto>? minAnzeigen = (List<MesswertMinAnzeigeDto>?)navigationContext.Parameters["MesswertMinAnzeigeDto"];
        // The subtitle is the names of the passed measurement values, sorted ascending and comma
        // separated, or empty when no list was passed.
        MesswerteSubTitle = minAnzeigen != null ? minAnzeigen.Select(m => m.Bezeichnung).ToList().ToCommaSeparatedOrderByAsc() : string.Empty;

        // The ids are rebuilt on every navigation. A single "IdForEdit" takes precedence over the
        // "IdsForEdit" list.
        MesswertIds.Clear();

        if (navigationContext.Parameters.ContainsKey("IdForEdit"))
        {
            var eintrag = navigationContext.Parameters.FirstOrDefault(p => p.Key == "IdForEdit");
            MesswertIds.Add((int)eintrag.Value);
        }
        else if (navigationContext.Parameters.ContainsKey("IdsForEdit"))
        {
            var eintrag = navigationContext.Parameters.FirstOrDefault(p => p.Key == "IdsForEdit");

            foreach (int messwertId in (List<int>)eintrag.Value)
            {
                MesswertIds.Add(messwertId);
            }
        }

        // Rows and selection from a previous navigation are dropped before any reload.
        SelectedItems.Clear();
        Messdaten.Clear();

        // On the first navigation the load waits for MessdatenFilterChanged, which triggers it
        // instead.
        if (_isFilterInitialized)
        {
            UpdateGridCommand.Execute();
        }
    }

    /// <summary>
    /// Stores the new date range and reloads in page mode, because UpdateGrid resets _loadAll.
    /// </summary>
    public void MessdatenFilterChanged(InstandhaltungMessdatenFilterChangedEventArgs args)
    {
        _isFilterInitialized = true;

        _filterdatumVon = args.FilterdatumVon;
        _filterdatumBis = args.FilterdatumBis;

        UpdateGridCommand.Execute();
    }

    private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DeleteMessdatenCommand.RaiseCanExecuteChanged();
        EditMessdatenCommand.RaiseCanExecuteChanged();
    }

    private void GoBack() => _navigationService.NavigateBack("MainRegion");

    private void Cancel()
    {
        // Stops the running load and returns to page mode so the indicator reflects incremental
        // loading again.
        CancelAsyncTasks();
        _loadAll = false;
        UpdateIncrementalLoadingVisibility();
    }

    protected override void AsyncTaskStarted()
    {
        base.AsyncTaskStarted();
        UpdateIncrementalLoadingVisibility();
    }

    protected override void AsyncTaskEnded()
    {
        base.AsyncTaskEnded();
        UpdateIncrementalLoadingVisibility();
    }

    private async Task AlleDatensaetzeLaden()
    {
        _loadAll = true;
        await LoadDataFromBackend();
    }

    private async Task UpdateGrid()
    {
        _loadAll = false;
        await LoadDataFromBackend();
    }

    /// <summary>
    /// The helper combines busy state, the load-all flag, the loaded row count, and TotalCount and
    /// HasMoreItems taken from the first row.
    /// </summary>
    private void UpdateIncrementalLoadingVisibility()
        => IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Messdaten.Count, Messdaten?.FirstOrDefault()?.TotalCount, Messdaten?.FirstOrDefault()?.HasMoreItems);

    private async Task LoadDataFromBackend()
    {
        // Any earlier load is cancelled so only the latest response replaces the list.
        CancelAsyncTasks();

        // The selected ids are captured before Messdaten is replaced, because the new rows are
        // different objects.
        HashSet<int> oldSelectedMessdateneintragId = SelectedMessdaten.Select(m => m.MesswertZeitreiheId).ToHashSet();
        
        MessdatenRequestDto request = new(_filterdatumVon, _filterdatumBis, _loadAll, MesswertIds);
        
        // Going through the property setter also refreshes AlleDatensaetzeLadenText.
        Messdaten = await _sambesiBackendClient.PostListQueryRequestAsync<MessdatenRequestDto, MessdatenListDto>("instandhaltung/messdaten/get", request, CancellationToken);
        
        var messdatenToSelect = Messdaten.Where(m => oldSelectedMessdateneintragId.Contains(m.MesswertZeitreiheId));
        
        // Only rows still present in the new result are reselected; deleted or filtered-out rows
        // drop out of the selection.
        SelectedItems.Initialize(messdatenToSelect);
    }

}
