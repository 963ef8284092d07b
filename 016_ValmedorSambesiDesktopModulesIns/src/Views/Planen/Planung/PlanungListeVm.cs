/*
 * View model for the planning list of the selected root plant node. Status-filter events replace a
 * local filter set and trigger a reload. Each load cancels earlier tasks, builds a backend query
 * from the node id, the filter and the load-all flag, then replaces the Planungen collection while
 * keeping the previous selection by PlanungId. Add and edit commands depend on a write policy and
 * a selected root node. Edit also needs exactly one selected, editable planning, and it opens the
 * Betrieb or Revision wizard according to the planning type. The busy state and the load-all flag
 * drive the incremental-loading indicator.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core.Constants;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.Data.Extensions;
using Flurl;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

public class PlanungListeVm : ContentViewModel
{
    /// <summary>
    /// Private copy of the last filter received by event. It is cleared and refilled in place, so
    /// this reference never changes.
    /// </summary>
    private readonly ISet<EPlanungStatus> _planungStatusFilter;
    private ObservableCollection<PlanungenAnlageBaumDto> _planungen = null!;
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    /// <summary>
    /// When true, the query asks for all records instead of the first page. It also feeds the
    /// incremental-loading indicator.
    /// </summary>
    private bool _loadAll;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    /// <summary>
    /// Stays false until the first filter event arrives, so Reload does not query the backend
    /// without a status filter.
    /// </summary>
    private bool _isFilterInitialized = false;

    public PlanungListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, IAnlageBaumInfoService anlageBaumInfoService,
        ISambesiBackendClient sambesiBackendClient, IBenutzerInfoService benutzerInfoService,
        IDetailAnsichtService detailAnsichtService, IEventAggregator eventAggregator)
        : base(commandCreator)
    {
        _stringLocalizer = stringLocalizer;
        _anlageBaumInfoService = anlageBaumInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _detailAnsichtService = detailAnsichtService;
        _planungStatusFilter = new HashSet<EPlanungStatus>();
        _planungen = new ObservableCollection<PlanungenAnlageBaumDto>();
        SelectedItems = new ObservableCollection<object>();

        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        AddBetriebsPlanungCommand = commandCreator.CreateCommand(() => AddPlanung(EPlanungTyp.Betrieb), CanAddPlanung);
        AddRevisionsPlanungCommand = commandCreator.CreateCommand(() => AddPlanung(EPlanungTyp.Revision), CanAddPlanung);
        EditPlanungCommand = commandCreator.CreateCommand(EditPlanung, CanEditPlanung);

        // Edit availability depends on how many rows are selected, so the command is re-evaluated
        // on every selection change.
        SelectedItems.CollectionChanged += (_, _) => EditPlanungCommand.RaiseCanExecuteChanged();
        eventAggregator.GetEvent<InstandhaltungPlanungFilterChangedEvent>().Subscribe(PlanungFilterChanged);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public DelegateCommand UpdateGridCommand { get; }

    public DelegateCommand AlleDatensaetzeLadenCommand { get; }

    public DelegateCommand CancelCommand { get; }

    public DelegateCommand AddBetriebsPlanungCommand { get; }
    public DelegateCommand AddRevisionsPlanungCommand { get; }

    public DelegateCommand EditPlanungCommand { get; }

    public ObservableCollection<object> SelectedItems { get; }

    public IEnumerable<PlanungenAnlageBaumDto> SelectedPlanungen => SelectedItems.OfType<PlanungenAnlageBaumDto>();

    public ObservableCollection<PlanungenAnlageBaumDto> Planungen
    {
        get => _planungen;
        set
        {
            SetProperty(ref _planungen, value);
            RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
        }
    }

    /// <summary>
    /// Reads TotalCount from the first row. An empty list therefore shows 0.
    /// </summary>
    public string AlleDatensaetzeLadenText => _stringLocalizer["AlleDatensaetzeLaden", Planungen.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    private bool _addButtonsEnabled;
    public bool AddButtonsEnabled
    {
        get => _addButtonsEnabled;
        set => SetProperty(ref _addButtonsEnabled, value);
    }

    private bool _editButtonEnabled;
    public bool EditButtonEnabled
    {
        get => _editButtonEnabled;
        set => SetProperty(ref _editButtonEnabled, value);
    }

    private readonly IBenutzerInfoService _benutzerInfoService;

    private readonly IDetailAnsichtService _detailAnsichtService;

    private bool CanEditPlanung()
    {
        var selectedPlanungen = SelectedPlanungen.ToList();
        // The node id must be non-null and greater than 0. For example, two selected rows give
        // false, and so does one row whose status is not editable.
        return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungPlanen") && _anlageBaumInfoService.SelectedRootAnlageKnotenId is > 0 && selectedPlanungen.Count switch
        {
            1 => selectedPlanungen.Single().PlanungStatusId.IsEditable(),
            _ => false
        };
    }

    private void EditPlanung()
    {
        // Single relies on CanEditPlanung having allowed exactly one selected planning.
        var selectedPlanung = SelectedPlanungen.Single();

        switch (selectedPlanung.PlanungTypId)
        {
            case EPlanungTyp.Betrieb:
                _detailAnsichtService.OpenEditDetail<BetriebsPlanungWizard.BetriebsPlanungWizard>(RegionNamen.MainRegion, selectedPlanung.PlanungId);
                break;

            case EPlanungTyp.Revision:
                _detailAnsichtService.OpenEditDetail<RevisionsPlanungWizard.RevisionsPlanungWizard>(RegionNamen.MainRegion, selectedPlanung.PlanungId);
                break;
            default:
                // Any planning type other than Betrieb or Revision throws.
                throw new ArgumentOutOfRangeException("EPlanungTyp");
        }
    }


    public override void Reload()
    {
        AddBetriebsPlanungCommand.RaiseCanExecuteChanged();

        // Before the filter is initialized, only the add command's state is refreshed.
        if (_isFilterInitialized)
        {
            UpdateGridCommand.Execute();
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
        await LoadDataFromBackend();
    }

    private async Task UpdateGrid()
    {
        _loadAll = false;
        await LoadDataFromBackend();
    }

    private async Task LoadDataFromBackend()
    {
        // Cancels any load still running, so an older response cannot overwrite a newer one.
        CancelAsyncTasks();
        // The selected ids are captured before Planungen is replaced, because the new rows are new
        // objects.
        var oldSelectedPlanungenIds = SelectedPlanungen.Select(a => a.PlanungId).ToHashSet();

        var anlageId = _anlageBaumInfoService.SelectedRootAnlageKnotenId;
        // With no root node selected, the list and the selection are emptied and no request is
        // sent.
        if (!anlageId.HasValue)
        {
            SelectedItems.Clear();
            Planungen.Clear();
            return;
        }

        // Flurl adds one planungStatusFilter query entry for each status in the set. The anlageId
        // is known to be non-null here, and the bool is always present.
        var url = "instandhaltung/planen/planungen"
            .SetQueryParam("anlageId", anlageId, NullValueHandling.Remove)
            .SetQueryParam("planungStatusFilter", _planungStatusFilter, NullValueHandling.Remove)
            .SetQueryParam("loadAll", _loadAll, NullValueHandling.Remove);

        // Assigning through the property also refreshes AlleDatensaetzeLadenText.
        Planungen = await _sambesiBackendClient.GetAsync<PlanungenAnlageBaumDto>(url, CancellationToken);
        // Only rows whose PlanungId was selected before are selected again. Ids missing from the
        // new result simply drop out of the selection.
        var newSelectedPlanungenDtos = Planungen.Where(a => oldSelectedPlanungenIds.Contains(a.PlanungId));
        SelectedItems.Initialize(newSelectedPlanungenDtos);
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
        // The indicator is computed from the busy state, the load-all flag, the row count, and the
        // first row's TotalCount and HasMoreItems. The last two are null when the list is empty.
        IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Planungen.Count, Planungen.FirstOrDefault()?.TotalCount, Planungen.FirstOrDefault()?.HasMoreItems);
    }

    private void PlanungFilterChanged(InstandhaltungPlanungFilterChangedEventArgs args)
    {
        // The flag is set before the load, so any later Reload also refreshes the grid.
        _isFilterInitialized = true;
        _planungStatusFilter.Clear();
        // The set is emptied first, so statuses missing from the snapshot are dropped instead of
        // lingering.
        _planungStatusFilter.UnionWith(args.PlanungStatus);
        UpdateGridCommand.Execute();
    }

    public bool CanAddPlanung()
    {
        // This shares the policy and node checks with CanEditPlanung but ignores the selection.
        return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungPlanen") && _anlageBaumInfoService.SelectedRootAnlageKnotenId is > 0;
    }

    public void AddPlanung(EPlanungTyp planungTyp)
    {
        switch (planungTyp)
        {
            case EPlanungTyp.Betrieb:
                _detailAnsichtService.OpenAddDetail<BetriebsPlanungWizard.BetriebsPlanungWizard>(RegionNamen.MainRegion);
                break;

            case EPlanungTyp.Revision:
                _detailAnsichtService.OpenAddDetail<RevisionsPlanungWizard.RevisionsPlanungWizard>(RegionNamen.MainRegion);
                break;
            default:
                // Any value other than Betrieb or Revision throws, with the offending value
                // attached.
                throw new ArgumentOutOfRangeException(nameof(planungTyp), planungTyp, null);
        }
    }
}
