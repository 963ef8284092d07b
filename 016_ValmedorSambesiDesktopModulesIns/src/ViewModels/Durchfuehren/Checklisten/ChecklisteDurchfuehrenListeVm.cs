/*
 * Drives the checklist execution grid from the filter published by
 * ChecklisteDurchfuehrenListeFilterVm. Each filter event stores the Dienst, the type set and the
 * future flag. A changed Dienst reloads the Planung options, keeping earlier selections only if
 * they have already started, while any other change reloads the grid. Grid loads build a Flurl
 * query from the selected root plant node, the filters and a load-all flag. They replace the rows
 * and reselect previously selected checklists by id. Load visibility is recalculated whenever an
 * async command starts or ends and on cancel.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten
{
  public class ChecklisteDurchfuehrenListeVm : ContentViewModel
  {
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    /// <summary>
    /// Null until the first filter event, so the first event always counts as a Dienst change and
    /// loads the Planungen.
    /// </summary>
    private int? _dienstFilter;
    private ObservableCollection<PlanungsfilterDto> _selectedPlanungen;
    private ObservableCollection<ChecklisteDurchfuehrenListDto> _checklisten;
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
    /// <summary>
    /// Set by AlleDatensaetzeLaden and cleared by UpdateGrid and Cancel. It goes into the query as
    /// loadAll and into the loading-visibility calculation.
    /// </summary>
    private bool _loadAll;
    private ImmutableHashSet<EChecklistenTyp> _checklistenTypFilter;
    private bool _zukuenftigeChecklistenAnzeigen;

    public ChecklisteDurchfuehrenListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
      ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
      IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, IEventAggregator eventAggregator)
      : base(commandCreator)
    {
      _sambesiBackendClient = sambesiBackendClient;
      _anlageBaumInfoService = anlageBaumInfoService;
      _stringLocalizer = stringLocalizer;
      _selectedPlanungen = new ObservableCollection<PlanungsfilterDto>();
      _checklisten = new ObservableCollection<ChecklisteDurchfuehrenListDto>();
      _checklistenTypFilter = ImmutableHashSet<EChecklistenTyp>.Empty;
      AllePlanungen = new ObservableCollection<PlanungsfilterDto>();
      SelectedChecklisten = new ObservableCollection<object>();

      // Passing AsyncTaskStarted and AsyncTaskEnded makes each of these loads refresh
      // IncrementalLoadingVisibility when it begins and when it finishes.
      LoadPlanungsfilterCommand = commandCreatorAsync.CreateAsyncCommand(LoadPlanungsfilter, AsyncTaskStarted, AsyncTaskEnded);
      UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
      AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
      CancelCommand = commandCreator.CreateCommand(Cancel);

      eventAggregator.GetEvent<ChecklisteDurchfuehrenFilterChangedEvent>().Subscribe(ChecklisteDurchfuehrenFilterChanged);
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

    public ObservableCollection<ChecklisteDurchfuehrenListDto> Checklisten
    {
      get => _checklisten;
      set
      {
        SetProperty(ref _checklisten, value);
        RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
      }
    }

    public ObservableCollection<object> SelectedChecklisten { get; }

    public string AlleDatensaetzeLadenText
      => _stringLocalizer[nameof(LocInstandhaltung.AlleDatensaetzeLaden), Checklisten.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
      get => _incrementalLoadingVisibility;
      set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    /// <summary>
    /// Clearing SelectedPlanungen here also drops the ids that LoadPlanungsfilter would reselect,
    /// so after coming back no Planung starts out selected.
    /// </summary>
    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
      base.OnNavigatedFrom(navigationContext);
      SelectedPlanungen.Clear();
      AllePlanungen.Clear();
    }

    public override void Reload()
      => LoadPlanungsfilterCommand.Execute();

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

    private void ChecklisteDurchfuehrenFilterChanged(ChecklisteDurchfuehrenFilterChangedEventArgs args)
    {
      // For example, the first event has _dienstFilter null and id 0, so Planungen load and the
      // grid is not refreshed in this call. A later event with the same id but a toggled type goes
      // to UpdateGridCommand instead.
      var shouldLoadPlanungen = _dienstFilter != args.SelectedDienstId;
      _dienstFilter = args.SelectedDienstId;
      _checklistenTypFilter = args.ChecklistenTypen;
      _zukuenftigeChecklistenAnzeigen = args.ZukuenftigeChecklisten;

      if (shouldLoadPlanungen)
      {
        LoadPlanungsfilterCommand.Execute();
        return;
      }

      UpdateGridCommand.Execute();
    }

    public async Task LoadPlanungsfilter()
    {
      // The ids are captured before the collections are cleared. For example, if ids 1 and 2 were
      // selected and the backend returns 1 (started yesterday), 2 (starting tomorrow) and 3, only
      // 1 is reselected. Planung 3 stays unselected.
      var oldSelectedPlanungIds = _selectedPlanungen.Select(a => a.Id).ToHashSet();
      AllePlanungen.Clear();
      SelectedPlanungen.Clear();
      var planungen = await _sambesiBackendClient.GetAsync<PlanungsfilterDto>("instandhaltung/checklistePlanungen", CancellationToken);
      AllePlanungen.AddRange(planungen);
      var today = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken);
      var selectedPlanungen = AllePlanungen
        .Where(p => p.Startdatum <= today.Date)
        .Where(a => oldSelectedPlanungIds.Contains(a.Id));
      SelectedPlanungen.AddRange(selectedPlanungen);
    }

    private async Task LoadChecklistenFromBackend()
    {
      CancelAsyncTasks();

      // Without a selected root node or any selected Planung, no request is made and both the rows
      // and the row selection are emptied.
      if (_anlageBaumInfoService.SelectedRootAnlageKnotenId == null || !SelectedPlanungen.Any())
      {
        SelectedChecklisten.Clear();
        Checklisten.Clear();
        return;
      }

      // The ids are taken from the old rows because the reload brings new DTO instances. Selection
      // is therefore matched by ChecklisteId, not by reference.
      var oldSelectedChecklisteIds = SelectedChecklisten.OfType<ChecklisteDurchfuehrenListDto>().Select(a => a.ChecklisteId).ToHashSet();

      // Flurl writes each enumerable value, such as the type set and the Planung ids, as repeated
      // query parameters of the same name.
      var filter = "instandhaltung/checklisteDurchfuehren?"
        .SetQueryParam("anlageId", _anlageBaumInfoService.SelectedRootAnlageKnotenId)
        .SetQueryParam("checklistenTypFilter", _checklistenTypFilter)
        .SetQueryParam("planungenFilter", _selectedPlanungen.Select(p => p.Id))
        .SetQueryParam("dienstId", _dienstFilter)
        .SetQueryParam("zukuenftigeChecklistenAnzeigen", _zukuenftigeChecklistenAnzeigen)
        .SetQueryParam("loadAll", _loadAll);
      Checklisten = await _sambesiBackendClient.GetAsync<ChecklisteDurchfuehrenListDto>(filter, CancellationToken);
      // For example, if ids 3 and 7 were selected and the new result holds 7 and 9, only 7 is
      // selected again.
      var chekcklistenToSelect = Checklisten.Where(a => oldSelectedChecklisteIds.Contains(a.ChecklisteId));
      SelectedChecklisten.Clear();
      SelectedChecklisten.AddRange(chekcklistenToSelect);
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

    /// <summary>
    /// Uses busy state, the load-all flag, the row count, and the first row's TotalCount and
    /// HasMoreItems. The last two are null for an empty grid.
    /// </summary>
    private void UpdateIncrementalLoadingVisibility()
      => IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Checklisten.Count, Checklisten.FirstOrDefault()?.TotalCount, Checklisten.FirstOrDefault()?.HasMoreItems);
  }
}
