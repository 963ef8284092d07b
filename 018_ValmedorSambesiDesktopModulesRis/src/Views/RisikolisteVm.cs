/*
 * Loads and holds the risk grid for one risk screen. The view sets Submodul, which resets both
 * filters to that submodule's defaults. Filter-changed events for the same submodule replace the
 * filters and reload the grid. Plant-node changes only refresh the node id and the add command.
 * UpdateGridAsync remembers the selected risk id, cancels earlier work, fetches the node's risks
 * with the current filters and refills Risiken. It then restores the selection, which publishes
 * the documents sidebar event. Adding and editing open RisikoDetail in MainRegion.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

/// <summary>
/// The risks of the selected plant node, narrowed by the risk filter of the submodule the container
/// sets; shared by the identification, analysis and handling screens (one instance per screen).
/// </summary>
public class RisikolisteVm : ContentViewModel
{
    /// <summary>
    /// LoadAsync appends the node and filter query parameters to this relative path.
    /// </summary>
    private const string BackendUrl = "risikomanagement/risiko";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Decides which filter events apply to this list and whether editing jumps to the measures.
    /// </summary>
    private ERisikoManagementSubmodul _submodul;
    /// <summary>
    /// Both filters stay empty until Submodul is set or a matching filter event replaces them.
    /// </summary>
    private ImmutableHashSet<ERisikoStatus> _risikoStatusFilter = ImmutableHashSet<ERisikoStatus>.Empty;
    private ImmutableHashSet<EGefaehrdungTyp> _gefaehrdungTypFilter = ImmutableHashSet<EGefaehrdungTyp>.Empty;
    private RisikoAnlagebaumDto? _selectedRisiko;

    public RisikolisteVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        IDetailAnsichtService detailAnsichtService,
        IEventAggregator eventAggregator) : base(commandCreator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _detailAnsichtService = detailAnsichtService;
        _eventAggregator = eventAggregator;

        // The load runs through the async command, so AsyncTaskStarted and AsyncTaskEnded bracket
        // it. Reload and filter events both start it through Execute.
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGridAsync, AsyncTaskStarted, AsyncTaskEnded);
        // Adding needs a selected plant node. CanExecute is re-raised by the node-changed
        // subscription below, not by ObservesProperty.
        AddRisikoCommand = commandCreator.CreateCommand(AddRisiko, () => SelectedAnlageKnotenId is not null);
        // ObservesProperty re-evaluates CanExecute whenever SelectedRisiko changes.
        EditRisikoCommand = commandCreator.CreateCommand(EditRisiko, () => SelectedRisiko is not null)
            .ObservesProperty(() => SelectedRisiko);

        // Runs on the UI thread, where Risiken is changed. The final true keeps a strong reference
        // to this subscriber.
        eventAggregator.GetEvent<RisikoFilterChangedEvent>().Subscribe(OnRisikoFilterChanged, ThreadOption.UIThread, true);
        // A node change only refreshes the bound node id and the add command; it does not reload
        // the grid.
        eventAggregator.GetEvent<SelectedAnlageKnotenChangedEvent>().Subscribe(() =>
        {
            RaisePropertyChanged(nameof(SelectedAnlageKnotenId));
            AddRisikoCommand.RaiseCanExecuteChanged();
        }, ThreadOption.UIThread, true);
    }

    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand AddRisikoCommand { get; }
    public DelegateCommand EditRisikoCommand { get; }

    /// <summary>
    /// Set by the handling container, which alone offers adding a measure.
    /// </summary>
    public DelegateCommand? AddMassnahmeCommand { get; set; }

    public ObservableCollection<RisikoAnlagebaumDto> Risiken { get; } = new();

    /// <summary>
    /// The grid's multi-selection; SelectedRisiken holds its risks.
    /// </summary>
    public ObservableCollection<object> SelectedItems { get; } = new();

    /// <summary>
    /// OfType skips any selected item that is not a risk.
    /// </summary>
    public IEnumerable<RisikoAnlagebaumDto> SelectedRisiken => SelectedItems.OfType<RisikoAnlagebaumDto>();

    /// <summary>
    /// Read from the shared plant-tree service on each access, so it always shows that service's
    /// current node.
    /// </summary>
    public int? SelectedAnlageKnotenId => _anlageBaumInfoService.SelectedAnlageKnotenId;

    /// <summary>
    /// Setting the submodule starts from its default filter, the same the filter sidebar shows.
    /// </summary>
    public ERisikoManagementSubmodul Submodul
    {
        get => _submodul;
        set
        {
            _submodul = value;
            // Example: Analyse gives the status set {Analysiert} and every EGefaehrdungTyp value;
            // a submodule other than the three named gives an empty status set. The setter neither
            // raises a change notification nor reloads.
            _risikoStatusFilter = value.GetDefaultRisikoStatusFilter().ToImmutableHashSet();
            _gefaehrdungTypFilter = value.GetDefaultGefaehrdungTypFilter().ToImmutableHashSet();
        }
    }

    /// <summary>
    /// The selected risk's documents are shown in the sidebar.
    /// </summary>
    public RisikoAnlagebaumDto? SelectedRisiko
    {
        get => _selectedRisiko;
        set
        {
            // Publishes only when SetProperty reports a change. A null selection sends a null id
            // to the documents sidebar.
            if (SetProperty(ref _selectedRisiko, value))
            {
                _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(
                    new UpdateDokumenteSidebarEventArgs(value?.RisikoId, EDokumentVerwendungszweck.Risikomanagement));
            }
        }
    }

    public override void Reload()
    {
        // Goes through the command, so a reload is wrapped the same way as any other load.
        UpdateGridCommand.Execute();
    }

    /// <summary>
    /// Only the filter of this list's submodule applies; the other screens' filters are ignored.
    /// </summary>
    private void OnRisikoFilterChanged(RisikoFilterChangedEventArgs args)
    {
        // Every list receives every filter event; comparing submodules keeps one screen's filter
        // from reloading the other screens.
        if (args.Submodul != Submodul)
        {
            return;
        }

        _risikoStatusFilter = args.RisikoStatus;
        _gefaehrdungTypFilter = args.GefaehrdungTypen;
        UpdateGridCommand.Execute();
    }

    private async Task UpdateGridAsync()
    {
        // Taken before the refill so the selection can be found again afterwards.
        var selectedRisikoId = SelectedRisiko?.RisikoId;
        // Cancels earlier work tied to CancellationToken before the new load starts.
        CancelAsyncTasks();
        var risiken = await LoadAsync();
        Risiken.Initialize(risiken);
        // The selection is kept by id across reloads.
        SelectedRisiko = Risiken.FirstOrDefault(r => r.RisikoId == selectedRisikoId);
    }

    private async Task<ObservableCollection<RisikoAnlagebaumDto>> LoadAsync()
    {
        // Without a selected node, the grid is emptied instead of queried.
        if (SelectedAnlageKnotenId is null)
        {
            return new ObservableCollection<RisikoAnlagebaumDto>();
        }

        // Example: node 7, status set {Analysiert} and two hazard types give AnlageKnotenId=7, one
        // RisikoStatusIds value and two GefaehrdungTypIds values, each the enum's integer. Flurl
        // repeats the key once for each collection value.
        var url = BackendUrl
            .SetQueryParam("AnlageKnotenId", SelectedAnlageKnotenId)
            .SetQueryParam("RisikoStatusIds", _risikoStatusFilter.Select(s => (int)s))
            .SetQueryParam("GefaehrdungTypIds", _gefaehrdungTypFilter.Select(g => (int)g));
        // The view model's token lets a later cancellation stop this request.
        return await _sambesiBackendClient.GetAsync<RisikoAnlagebaumDto>(url, CancellationToken);
    }

    private void AddRisiko()
    {
        // The null-forgiving Value depends on the command's CanExecute, which requires a node.
        _detailAnsichtService.OpenAddDetail<RisikoDetail>("MainRegion", new NavigationParameters
        {
            { "AnlageKnotenId", SelectedAnlageKnotenId!.Value }
        });
    }

    /// <summary>
    /// From the handling screen a risk opens on its measures.
    /// </summary>
    private void EditRisiko()
    {
        // CanExecute guarantees a selection. The flag is true only on the handling screen, where
        // it makes RisikoDetailVm open on the measures.
        _detailAnsichtService.OpenEditDetail<RisikoDetail>("MainRegion", SelectedRisiko!.RisikoId, new NavigationParameters
        {
            { RisikoDetailVm.JumpToMassnahmenNavigationParameter, Submodul == ERisikoManagementSubmodul.Bewaeltigung }
        });
    }
}
