/*
 * Shows the history of executed maintenance tasks for the plant node currently selected in the
 * tree, loaded from the backend "instandhaltung/aufgabehistorie" endpoint. A filter event supplies
 * the query settings and triggers the first load. Node-change events and Reload both rerun the
 * same grid update. Each load cancels earlier running work, rebuilds the query from the filter and
 * the selected node, and replaces the list while trying to keep the previous selection. Changing
 * the selection publishes a document-sidebar update, and the loading-visibility state is
 * recomputed whenever a load starts, ends or is cancelled.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Historie;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;

public class AufgabenHistorieListeVm : ContentViewModel
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IEventAggregator _eventAggregator;
    private readonly IDetailAnsichtService _detailAnsichtService;
    /// <summary>
    /// Stays null until the first filter event arrives; while it is null, loads do nothing and
    /// IsFilterInitialized is false.
    /// </summary>
    private InstandhaltungHistorieAufgabenFilterChangedEventArgs? _filter;
    /// <summary>
    /// False means the backend returns only the first page; true requests every record. It is sent
    /// as the loadAll query parameter, feeds the loading-visibility calculation and is reset by
    /// UpdateGrid and Cancel.
    /// </summary>
    private bool _loadAll;
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
    private ObservableCollection<AufgabeHistorieListDto> _aufgaben = new();
    private AufgabeHistorieListDto? _selectedAufgabe;

    public AufgabenHistorieListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        IAnlageBaumInfoService anlageBaumInfoService, ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer, IBenutzerInfoService benutzerInfoService,
        IEventAggregator eventAggregator, IDetailAnsichtService detailAnsichtService)
        : base(commandCreator)
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _eventAggregator = eventAggregator;
        _detailAnsichtService = detailAnsichtService;

        // Both load commands are wrapped with AsyncTaskStarted/AsyncTaskEnded, so the busy state
        // and loading visibility are refreshed around each backend call.
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        AufgabendefinitionAnzeigenCommand = commandCreator.CreateCommand(AufgabendefinitionAnzeigen, CanAufgabendefinitionAnzeigen);

        _eventAggregator.GetEvent<InstandhaltungHistorieAufgabenFilterChangedEvent>().Subscribe(AufgabenHistorieFilterChanged);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public DelegateCommand UpdateGridCommand { get; }

    public DelegateCommand AlleDatensaetzeLadenCommand { get; }
    
    public DelegateCommand CancelCommand { get; }

    public DelegateCommand AufgabendefinitionAnzeigenCommand { get; }

    public ObservableCollection<AufgabeHistorieListDto> Aufgaben
    {
        get => _aufgaben;
        private set
        {
            // AlleDatensaetzeLadenText reads the first row's TotalCount, so it is raised only when
            // the collection is replaced, not when items inside it change.
            if (SetProperty(ref _aufgaben, value))
            {
                RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
            }
        }
    }

    public AufgabeHistorieListDto? SelectedAufgabe
    {
        get => _selectedAufgabe;
        set
        {
            // SetProperty returns false for an unchanged value, so the sidebar is only republished
            // on a real selection change.
            if (SetProperty(ref _selectedAufgabe, value))
            {
                UpdateDokumentListe();
            }
        }
    }

    /// <summary>
    /// The total comes from the first row; an empty list gives 0. For example, if the first row has
    /// TotalCount 250, the localized text is formatted with 250.
    /// </summary>
    public string AlleDatensaetzeLadenText => _stringLocalizer["AlleDatensaetzeLaden", Aufgaben.FirstOrDefault()?.TotalCount ?? 0];

    public bool IsFilterInitialized => _filter != null;

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    public string DisplayTimeFormat => _benutzerInfoService.Culture.DateTimeFormat.ShortTimePattern;

    /// <summary>
    /// "g" is the .NET general short date/time format specifier.
    /// </summary>
    public string DisplayDateTimeFormat => "g";

    private void AufgabenHistorieFilterChanged(InstandhaltungHistorieAufgabenFilterChangedEventArgs args)
    {
        _filter = args;
        RaisePropertyChanged(nameof(IsFilterInitialized));
        // The filter is stored before the command runs, because LoadAufgabenFromBackend reads
        // _filter.
        UpdateGridCommand.Execute();
    }

    private async Task UpdateGrid()
    {
        // A filter change or reload always returns to paged loading, even after all records were
        // loaded.
        _loadAll = false;
        await LoadAufgabenFromBackend();
    }

    private async Task LoadAufgabenFromBackend()
    {
        if (_filter == null)
        {
            return;
        }

        // With no node selected, the list and the selection are cleared. Clearing the selection
        // publishes a sidebar update with a null id.
        if (_anlageBaumInfoService.SelectedAnlageKnotenId == null)
        {
            Aufgaben = new ObservableCollection<AufgabeHistorieListDto>();
            SelectedAufgabe = null;
            return;
        }

        // Cancels any load still running, so only this request's result fills the list.
        CancelAsyncTasks();

        // Captured before the list is replaced, so the same executed task can be selected again
        // afterwards.
        var oldSelectedAufgabenId = SelectedAufgabe?.AufgabeAusgefuehrtId;
        // The strategy types and statuses are converted to sets, so each value is sent once even
        // if the filter holds duplicates.
        var url = "instandhaltung/aufgabehistorie"
            .SetQueryParam("teilgebietId", _anlageBaumInfoService.SelectedTeilgebietId)
            .SetQueryParam("anlageKnotenId", _anlageBaumInfoService.SelectedAnlageKnotenId)
            .SetQueryParam("isOnlyAktuellerAnlageKnoten", _filter.IsOnlyAktuellerAnlageKnoten)
            .SetQueryParam("nurLetzteDurchfuehrung", _filter.NurLetzteDurchfuehrung)
            .SetQueryParam("nurVisierteAnzeigen", _filter.NurVisierteAnzeigen)
            .SetQueryParam("filterDatumVon", _filter.FilterdatumVon)
            .SetQueryParam("filterDatumBis", _filter.FilterdatumBis)
            .SetQueryParam("aufgabeStrategieTypen", _filter.AufgabenStrategietypen.ToImmutableHashSet())
            .SetQueryParam("aufgabenStatus", _filter.AufgabenStatus.ToImmutableHashSet())
            .SetQueryParam("loadAll", _loadAll);

        Aufgaben = await _sambesiBackendClient.GetAsync<AufgabeHistorieListDto>(url, CancellationToken);
        // If the previously selected task is not in the new result, the selection becomes null.
        SelectedAufgabe = Aufgaben.FirstOrDefault(a => oldSelectedAufgabenId == a.AufgabeAusgefuehrtId);
    }

    public override void Reload()
    {
        UpdateGridCommand.Execute();
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        // Republishes the sidebar state when navigating back without a selection or before any
        // filter has arrived.
        if (!IsFilterInitialized || SelectedAufgabe == null)
        {
            UpdateDokumentListe();
        }
    }

    private void Cancel()
    {
        CancelAsyncTasks();
        _loadAll = false;
        // Recomputed here because cancelling changes the loading state without going through
        // AsyncTaskEnded.
        UpdateIncrementalLoadingVisibility();
    }

    private async Task AlleDatensaetzeLaden()
    {
        _loadAll = true;
        await LoadAufgabenFromBackend();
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
        // Decides visibility from the busy flag, the load mode, the row count and the first row's
        // TotalCount and HasMoreItems; the last two are null when the list is empty.
        IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(
            IsBusy, _loadAll, Aufgaben.Count, Aufgaben.FirstOrDefault()?.TotalCount, Aufgaben.FirstOrDefault()?.HasMoreItems);
    }

    private void UpdateDokumentListe()
    {
        // Null when nothing is selected, so the sidebar receives no entity.
        var entityId = SelectedAufgabe?.AufgabeAusgefuehrtId;

        _eventAggregator
            .GetEvent<UpdateDokumenteSidebarEvent>()
            .Publish(new UpdateDokumenteSidebarEventArgs(entityId, EDokumentVerwendungszweck.Aufgabe, false, true));
    }

    private bool CanAufgabendefinitionAnzeigen()
    {
        // Requires both a selected row and the "CanWriteInstandhaltungDefinieren" policy.
        return SelectedAufgabe != null &&
               _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");
    }

    private void AufgabendefinitionAnzeigen()
    {
        // Opens the edit view of the task definition behind the selected row, using its AufgabeId,
        // in the "MainRegion" region; this relies on the can-execute check having confirmed a
        // selection.
        _detailAnsichtService.OpenEditDetail<AufgabeDetail>("MainRegion", SelectedAufgabe.AufgabeId);
    }
}
