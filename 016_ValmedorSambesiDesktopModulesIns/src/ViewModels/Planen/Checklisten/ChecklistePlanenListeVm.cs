/*
 * Loads the checklist planning list in two steps. First it fetches the plannings that match the
 * selected root plant node and the status filter, and picks the selected ones. Then it fetches the
 * checklists for those plannings and the chosen checklist types. Filter changes arrive through
 * ChecklistePlanenFilterChangedEvent: a change to the status set reruns both steps, while a change
 * only to the checklist types reruns just the second. Planning and checklist selections carry over
 * between loads by matching ids. The busy state and _loadAll drive the incremental loading
 * indicator.
 */
using Flurl;
using Prism.Commands;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.Common.Prism.Core.Commands;
using Prism.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public class ChecklistePlanenListeVm : ContentViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    /// <summary>
    /// Backing field of SelectedPlanungen. LoadPlanungsfilter replaces it instead of clearing it,
    /// and the checklist query reads this field directly.
    /// </summary>
    private ObservableCollection<PlanungsfilterDto> _selectedPlanungen;
    private ObservableCollection<ChecklistePlanenListDto> _checklisten;

    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
    /// <summary>
    /// True only during AlleDatensaetzeLaden; UpdateGrid and Cancel set it back to false, so a
    /// normal refresh never asks the backend for all rows.
    /// </summary>
    private bool _loadAll;

    /// <summary>
    /// Local copies of the sets from the last filter event; each event replaces them rather than
    /// changing them in place.
    /// </summary>
    private HashSet<EChecklistenTyp> _checklistenTypFilter;
    private HashSet<EPlanungStatus> _planungStatusFilter;

    /// <summary>
    /// Set by the first filter event. Until then both filter sets are empty, and a reload would
    /// only clear the lists.
    /// </summary>
    private bool _isFilterInitialized;

    public ChecklistePlanenListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, IEventAggregator eventAggregator)
        : base(commandCreator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;
        _selectedPlanungen = new ObservableCollection<PlanungsfilterDto>();
        _checklisten = new ObservableCollection<ChecklistePlanenListDto>();
        _checklistenTypFilter = new HashSet<EChecklistenTyp>();
        _planungStatusFilter = new HashSet<EPlanungStatus>();
        AllePlanungen = new ObservableCollection<PlanungsfilterDto>();
        SelectedChecklisten = new ObservableCollection<object>();

        LoadPlanungsfilterCommand = commandCreatorAsync.CreateAsyncCommand(LoadPlanungsfilter, AsyncTaskStarted, AsyncTaskEnded);
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
        CancelCommand = commandCreator.CreateCommand(Cancel);

        // The filter event is the only place that sets _isFilterInitialized and the two filter
        // sets.
        eventAggregator.GetEvent<ChecklistePlanenFilterChangedEvent>().Subscribe(ChecklistePlanenFilterChanged);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public DelegateCommand LoadPlanungsfilterCommand { get; }
    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand AlleDatensaetzeLadenCommand { get; }
    public DelegateCommand CancelCommand { get; }

    public ObservableCollection<PlanungsfilterDto> AllePlanungen { get; }

    public ObservableCollection<PlanungsfilterDto> SelectedPlanungen
    {
        get => _selectedPlanungen;
        set => SetProperty(ref _selectedPlanungen, value);
    }

    public ObservableCollection<ChecklistePlanenListDto> Checklisten
    {
        get => _checklisten;
        set
        {
            SetProperty(ref _checklisten, value);
            // AlleDatensaetzeLadenText depends on the first row's TotalCount, so replacing the
            // collection must also refresh that text.
            RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
        }
    }

    public ObservableCollection<object> SelectedChecklisten { get; }

    /// <summary>
    /// The total comes from the first row only; an empty list shows 0.
    /// </summary>
    public string AlleDatensaetzeLadenText => _stringLocalizer["AlleDatensaetzeLaden",
        Checklisten.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Because the selection is cleared here, the next LoadPlanungsfilter after returning finds
        // no earlier ids and falls back to the start date default.
        SelectedPlanungen.Clear();
        AllePlanungen.Clear();
    }

    public override void Reload()
    {
        // Reload does nothing until the first filter event arrives, because the filter sets stay
        // empty until then.
        if (_isFilterInitialized)
        {
            LoadPlanungsfilterCommand.Execute();
        }
    }

    private void Cancel()
    {
        CancelAsyncTasks();
        _loadAll = false;
        UpdateIncrementalLoadingVisibility();
    }

    private async Task AlleDatensaetzeLaden()
    {
        _loadAll = true;
        await LoadChecklistenFromBackend();
    }

    private async Task UpdateGrid()
    {
        _loadAll = false;
        await LoadChecklistenFromBackend();
    }

    private void ChecklistePlanenFilterChanged(ChecklistePlanenFilterChangedEventArgs args)
    {
        _isFilterInitialized = true;

        // Compared before the field is overwritten. SetEquals ignores order, so going from
        // {Erstellt, Geplant} to {Geplant, Erstellt} counts as unchanged and only the grid is
        // reloaded.
        var planungStatusChanged = !_planungStatusFilter.SetEquals(args.PlanungStatus);
        _planungStatusFilter = new HashSet<EPlanungStatus>(args.PlanungStatus);
        _checklistenTypFilter = new HashSet<EChecklistenTyp>(args.ChecklistenTypen);

        if (planungStatusChanged)
        {
            LoadPlanungsfilterCommand.Execute();
        }
        else
        {
            UpdateGridCommand.Execute();
        }
    }

    public async Task LoadPlanungsfilter()
    {
        // With no root node or no status selected, nothing is queried: both lists are emptied and
        // the grid step does not run.
        if (!_anlageBaumInfoService.SelectedRootAnlageKnotenId.HasValue || !_planungStatusFilter.Any())
        {
            AllePlanungen.Clear();
            Checklisten.Clear();
            return;
        }

        // Ids are captured before SelectedPlanungen is replaced, because the response brings new
        // object instances.
        var oldSelectedPlanungIds = SelectedPlanungen.Select(a => a.Id).ToHashSet();

        var uri = "instandhaltung/planungsfilter"
            .SetQueryParam("anlageId", _anlageBaumInfoService.SelectedRootAnlageKnotenId, NullValueHandling.Remove)
            .SetQueryParam("planungsstatusFilter", _planungStatusFilter, NullValueHandling.Remove)
            .SetQueryParam("dienstIdFilter", 0, NullValueHandling.Remove);
        var allePlanungen = await _sambesiBackendClient.GetAsync<PlanungsfilterDto>(uri, CancellationToken);

        // The selection is emptied first, so while AllePlanungen is refilled it points at no
        // entries from the old list.
        SelectedPlanungen = new ObservableCollection<PlanungsfilterDto>();
        AllePlanungen.Initialize(allePlanungen);

        // Matched by Id, so an earlier choice survives only if the new response still contains
        // that planning.
        var oldSelectedPlanungen = AllePlanungen.Where(a => oldSelectedPlanungIds.Contains(a.Id));
        SelectedPlanungen = oldSelectedPlanungen.ToObservableCollection();

        // If no earlier id survives, it selects every planning whose Startdatum is on or before
        // the backend's current date: one starting today is included, one starting tomorrow is
        // not.
        if (!SelectedPlanungen.Any()) // Am ersten Start, wenn alle Planungen ausgewählt sind
        {
            var today = await _sambesiBackendClient.GetSingleAsync<DateDto>(
                "allgemein/datetimecalculation/today", CancellationToken);

            SelectedPlanungen = AllePlanungen
                .Where(p => p.Startdatum <= today.Date)
                .ToObservableCollection();
        }

        // Always continues with the checklist load, which resets _loadAll to false.
        UpdateGridCommand.Execute();
    }

    private async Task LoadChecklistenFromBackend()
    {
        CancelAsyncTasks();

        // With no root node, no selected planning or no checklist type, both the checklist list
        // and its selection are cleared instead of querying.
        if (!_anlageBaumInfoService.SelectedRootAnlageKnotenId.HasValue || !SelectedPlanungen.Any() ||
            !_checklistenTypFilter.Any())
        {
            SelectedChecklisten.Clear();
            Checklisten.Clear();
            return;
        }

        // ChecklisteId values are kept so rows can be selected again after the new list replaces
        // the old instances.
        var oldSelectedChecklisteIds = SelectedChecklisten
            .OfType<ChecklistePlanenListDto>()
            .Select(a => a.ChecklisteId)
            .ToHashSet();

        var uri = "instandhaltung/checklistePlanen?"
            .SetQueryParam("anlageId",
                _anlageBaumInfoService.SelectedRootAnlageKnotenId, NullValueHandling.Remove)
            .SetQueryParam("checklistenTypFilter",
                _checklistenTypFilter, NullValueHandling.Remove)
            .SetQueryParam("planungenFilter",
                _selectedPlanungen.Select(p => p.Id), NullValueHandling.Remove)
            .SetQueryParam("loadAll",
                _loadAll, NullValueHandling.Remove);

        // Assigning through the setter also refreshes AlleDatensaetzeLadenText.
        Checklisten = await _sambesiBackendClient.GetAsync<ChecklistePlanenListDto>(uri, CancellationToken);

        var oldSelectedChecklisten = Checklisten
            .Where(a => oldSelectedChecklisteIds.Contains(a.ChecklisteId));

        // Only rows whose ChecklisteId is still in the new result are selected again.
        SelectedChecklisten.Clear();
        SelectedChecklisten.AddRange(oldSelectedChecklisten);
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

    private void UpdateIncrementalLoadingVisibility()
    {
        // Derived from the busy flag, _loadAll, the number of rows loaded, and the first row's
        // TotalCount and HasMoreItems. It runs when an async command starts or ends and on Cancel.
        IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy,
            _loadAll, Checklisten.Count, Checklisten.FirstOrDefault()?.TotalCount,
            Checklisten.FirstOrDefault()?.HasMoreItems);
    }
}
