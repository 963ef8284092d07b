/*
 * Keeps a grid of task definitions in step with the selected plant node, the subtree filter and a
 * load-all switch. Node changes, filter events and Reload all run one load through
 * UpdateGridCommand, while AlleDatensaetzeLaden runs the same load with _loadAll set. Each load
 * cancels the previous one, queries the backend with area, node and both flags, replaces the list
 * and reselects earlier tasks by JobId. Selection changes recheck the edit command and publish the
 * single selected task to the documents sidebar; add and edit open details in the main region.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Lists the task definitions of the selected plant node (or of its whole subtree) and opens them for adding and
/// editing.
/// </summary>
public class ContainerInstandhaltungDefinierenVm : ContentViewModel
{
    private const string BackendUrl = "instandhaltung/aufgabedefinition";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// Replaced as a whole by every load instead of being filled in place; the setter also
    /// refreshes the load-all text, which reads TotalCount from the first row.
    /// </summary>
    private ObservableCollection<AufgabenDefinitionAnlageBaumDto> _aufgaben = new();
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
    private int? _selectedAnlageKnotenId;
    /// <summary>
    /// Set from the filter event and sent to the backend as isOnlyAktuellerAnlageKnoten.
    /// </summary>
    private bool _isOnlyAktuellerAnlageKnoten;
    /// <summary>
    /// True only for a load started by the load-all command; UpdateGrid and Cancel reset it, so a
    /// node or filter change falls back to a normal load.
    /// </summary>
    private bool _loadAll;

    public ContainerInstandhaltungDefinierenVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
        IBenutzerInfoService benutzerInfoService, IDetailAnsichtService detailAnsichtService,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, IEventAggregator eventAggregator)
        : base(commandCreator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _benutzerInfoService = benutzerInfoService;
        _detailAnsichtService = detailAnsichtService;
        _stringLocalizer = stringLocalizer;
        _eventAggregator = eventAggregator;

        // Both load commands report start and end through the overrides below, which also refresh
        // the loading indicator.
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        // CanAddAufgabe and CanEditAufgabe gate the commands; edit availability is rechecked on
        // each selection change.
        AddAufgabeCommand = commandCreator.CreateCommand(AddAufgabe, CanAddAufgabe);
        EditAufgabeCommand = commandCreator.CreateCommand(EditAufgabe, CanEditAufgabe);

        // Selection changes drive edit availability and the documents sidebar.
        SelectedItems.CollectionChanged += SelectedItems_OnCollectionChanged;
        eventAggregator.GetEvent<InstandhaltungDefinierenFilterChangedEvent>().Subscribe(DefinierenFilterChanged);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand AlleDatensaetzeLadenCommand { get; }
    public DelegateCommand CancelCommand { get; }
    public DelegateCommand AddAufgabeCommand { get; }
    public DelegateCommand EditAufgabeCommand { get; }

    public ObservableCollection<object> SelectedItems { get; } = new();

    private IEnumerable<AufgabenDefinitionAnlageBaumDto> SelectedAufgaben => SelectedItems.OfType<AufgabenDefinitionAnlageBaumDto>();

    public ObservableCollection<AufgabenDefinitionAnlageBaumDto> Aufgaben
    {
        get => _aufgaben;
        private set
        {
            SetProperty(ref _aufgaben, value);
            RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
        }
    }

    public int? SelectedAnlageKnotenId
    {
        get => _selectedAnlageKnotenId;
        private set => SetProperty(ref _selectedAnlageKnotenId, value);
    }

    /// <summary>
    /// Formats the localized text with the first row's TotalCount, e.g. 250; an empty list gives 0.
    /// </summary>
    public string AlleDatensaetzeLadenText => _stringLocalizer[nameof(LocInstandhaltung.AlleDatensaetzeLaden), Aufgaben.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        private set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    public override void Reload()
    {
        UpdateGridCommand.Execute();
    }

    private void DefinierenFilterChanged(InstandhaltungDefinierenFilterChangedEventArgs args)
    {
        _isOnlyAktuellerAnlageKnoten = args.IsOnlyAktuellerAnlageKnoten;
        UpdateGridCommand.Execute();
    }

    private void Cancel()
    {
        CancelAsyncTasks();
        // Leaving load-all mode lets the indicator show the state of a normal load again.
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
        // A running load is cancelled first, so an older response cannot overwrite a newer one.
        CancelAsyncTasks();

        // JobIds of the current selection, kept so the same tasks can be selected again in the new
        // list.
        HashSet<int> oldSelectedJobIds = SelectedAufgaben.Select(a => a.JobId).ToHashSet();
        SelectedAnlageKnotenId = _anlageBaumInfoService.SelectedAnlageKnotenId;

        // With no node selected, grid and selection are emptied and no request is sent.
        if (SelectedAnlageKnotenId == null)
        {
            SelectedItems.Clear();
            Aufgaben.Clear();
            return;
        }

        // The query carries the tree service's area, the node and both flags, e.g.
        // teilgebietId=3&anlageknotenId=12 followed by the two flag values.
        var url = BackendUrl
            .SetQueryParam("teilgebietId", _anlageBaumInfoService.SelectedTeilgebietId)
            .SetQueryParam("anlageknotenId", SelectedAnlageKnotenId)
            .SetQueryParam("isOnlyAktuellerAnlageKnoten", _isOnlyAktuellerAnlageKnoten)
            .SetQueryParam("loadAll", _loadAll);

        // Assigning a new collection raises change notifications for Aufgaben and the load-all
        // text.
        Aufgaben = await _sambesiBackendClient.GetAsync<AufgabenDefinitionAnlageBaumDto>(url, CancellationToken);
        // Only tasks still in the result are passed on, so tasks that vanished drop out of the
        // selection.
        SelectedItems.Initialize(Aufgaben.Where(a => oldSelectedJobIds.Contains(a.JobId)));
    }

    private bool CanAddAufgabe()
    {
        // Adding needs the write policy and a node id above zero; a null or 0 id fails the is > 0
        // pattern.
        return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren")
               && _anlageBaumInfoService.SelectedAnlageKnotenId is > 0;
    }

    private void AddAufgabe()
    {
        _detailAnsichtService.OpenAddDetail<AufgabeDetail>("MainRegion", new NavigationParameters { { "AnlageKnotenId", _anlageBaumInfoService.SelectedAnlageKnotenId } });
    }

    private bool CanEditAufgabe()
    {
        // Besides the write policy, editing needs at least one selected task.
        return SelectedAufgaben.Any() && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");
    }

    private void EditAufgabe()
    {
        // One selected task opens the single editor, several the multi-edit view.
        List<int> jobIds = SelectedAufgaben.Select(a => a.JobId).ToList();
        if (jobIds.Count > 1)
        {
            _detailAnsichtService.OpenMultiEditDetail<AufgabeDetailMultiEdit>("MainRegion", jobIds);
            return;
        }

        // Here the count is not above one and the command requires a selection, so exactly one id
        // remains.
        _detailAnsichtService.OpenEditDetail<AufgabeDetail>("MainRegion", jobIds.Single());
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
        // The helper receives busy state, load-all mode, loaded count and the first row's
        // TotalCount and HasMoreItems; the last two are null for an empty list.
        IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Aufgaben.Count, Aufgaben.FirstOrDefault()?.TotalCount, Aufgaben.FirstOrDefault()?.HasMoreItems);
    }

    private void SelectedItems_OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Edit availability depends on the selection, so it is rechecked on every change.
        EditAufgabeCommand.RaiseCanExecuteChanged();
        // The documents of the one selected task, as the Durchfuehren list shows them; none for no or several tasks.
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(
            SelectedAufgaben.Count() == 1 ? SelectedAufgaben.Single().JobId : null, EDokumentVerwendungszweck.InstandhaltungAufgabe));
    }
}
