/*
 * Drives the Pendenzen execution list: it keeps the current filter, loads matching rows from the
 * backend, and gates the commands that open a row's definition or its execution detail. Filter
 * events from the sidebar and Reload both run UpdateGridCommand, which loads with loadAll off,
 * while AlleDatensaetzeLadenCommand reloads with loadAll on. After each load the previous
 * selection is restored by AufgabeId. Each real selection change republishes the documents sidebar
 * and re-evaluates the commands. The start and end of async work, and Cancel, all recompute the
 * incremental-loading indicator.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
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
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

public class PendenzenDurchfuehrenListeVm : ContentViewModel
{
    /// <summary>
    /// CanAufgabeDurchfuehren checks the selected row's strategy type against this list. A row with
    /// any type outside it cannot be opened for execution, even when it is shown.
    /// </summary>
    private static readonly IReadOnlyList<EAufgabeStrategieTyp> AllowedStrategietypenForPendenzDurchfuehrung =
        new List<EAufgabeStrategieTyp>
        {
            EAufgabeStrategieTyp.Zustandsorientiert,
            EAufgabeStrategieTyp.Einmalig,
            EAufgabeStrategieTyp.Massnahme,
            EAufgabeStrategieTyp.Ereignisorientiert,
            EAufgabeStrategieTyp.ZeitUndZustandsorientiert
        };

    private readonly IEventAggregator _eventAggregator;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    /// <summary>
    /// Decides the loadAll query value. UpdateGrid and Cancel clear it, and only
    /// AlleDatensaetzeLaden sets it.
    /// </summary>
    private bool _loadAll;
    private ObservableCollection<PendenzDurchfuehrenListDto> _aufgaben = new();
    private EIncrementalLoadingVisibility _incrementalLoadingVisibility;

    // Filter
    private bool _nurFaelligeAnzeigen;
    /// <summary>
    /// This filter state is overwritten only by filter events. Until the first event arrives, it
    /// stays at 0, false and an empty type set.
    /// </summary>
    private int _dienstFilter;
    private PendenzDurchfuehrenListDto? _selectedAufgabe;
    private ImmutableHashSet<EAufgabeStrategieTyp> _aufgabenStrategieTypenFilter =
        ImmutableHashSet<EAufgabeStrategieTyp>.Empty;

    public PendenzenDurchfuehrenListeVm(IEventAggregator eventAggregator, CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync, ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService, IBenutzerInfoService benutzerInfoService,
        IDetailAnsichtService detailAnsichtService, IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
        : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _benutzerInfoService = benutzerInfoService;
        _detailAnsichtService = detailAnsichtService;
        _stringLocalizer = stringLocalizer;

        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid);
        AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        AufgabendefinitionAnzeigenCommand =
            commandCreator.CreateCommand(AufgabendefinitionAnzeigen, CanAufgabendefinitionAnzeigen);
        AufgabeDurchfuehrenCommand =
            commandCreator.CreateCommand(AufgabeDurchfuehren, CanAufgabeDurchfuehren);

        // The filter view model publishes on construction and on every change, and each event
        // triggers a grid reload here.
        _eventAggregator.GetEvent<PendenzenDurchfuehrenFilterChangedEvent>()
            .Subscribe(PendenzenDurchfuehrenFilterChanged);
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public Prism.Commands.DelegateCommand UpdateGridCommand { get; }
    public Prism.Commands.DelegateCommand AlleDatensaetzeLadenCommand { get; }
    public Prism.Commands.DelegateCommand CancelCommand { get; }
    public Prism.Commands.DelegateCommand AufgabendefinitionAnzeigenCommand { get; }
    public Prism.Commands.DelegateCommand AufgabeDurchfuehrenCommand { get; }

    public ObservableCollection<PendenzDurchfuehrenListDto> Aufgaben
    {
        get => _aufgaben;
        private set
        {
            SetProperty(ref _aufgaben, value);
            // The load-all text depends on the first row's TotalCount, so it must be refreshed
            // whenever the list is replaced.
            RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
        }
    }

    public PendenzDurchfuehrenListDto? SelectedAufgabe
    {
        get => _selectedAufgabe;
        set
        {
            // Acts only on an actual change, so reassigning the same row does not republish the
            // documents sidebar.
            if (SetProperty(ref _selectedAufgabe, value))
            {
                UpdateDokumentListe();
                AufgabendefinitionAnzeigenCommand.RaiseCanExecuteChanged();
                AufgabeDurchfuehrenCommand.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// Every row is read as carrying the same TotalCount, so the first one is used. An empty list
    /// yields 0.
    /// </summary>
    public string AlleDatensaetzeLadenText =>
        _stringLocalizer["AlleDatensaetzeLaden", Aufgaben.FirstOrDefault()?.TotalCount ?? 0];

    public EIncrementalLoadingVisibility IncrementalLoadingVisibility
    {
        get => _incrementalLoadingVisibility;
        private set => SetProperty(ref _incrementalLoadingVisibility, value);
    }

    private void PendenzenDurchfuehrenFilterChanged(PendenzenDurchfuehrenFilterChangedEventArgs args)
    {
        _dienstFilter = args.SelectedDienstId;
        _nurFaelligeAnzeigen = args.NurFaelligeAnzeigen;
        _aufgabenStrategieTypenFilter = args.AufgabenStrategieTypen;

        // Stores all three filter values before loading, so the request always uses one consistent
        // event snapshot.
        UpdateGridCommand.Execute();
    }

    private async Task UpdateGrid()
    {
        _loadAll = false;
        await LoadPendenzenFromBackend();
    }

    private async Task LoadPendenzenFromBackend()
    {
        // Stops pending async work before the new request; Cancel uses the same call.
        CancelAsyncTasks();

        // Captured before Aufgaben is replaced, because the selection is restored from it
        // afterwards.
        var oldSelectedAufgabeId = SelectedAufgabe?.AufgabeId;

        // Flurl writes the type set as one aufgabeStrategieTypFilter parameter per element, so an
        // empty set adds none.
        var url = "instandhaltung/pendenzdurchfuehren?"
            .SetQueryParam("teilgebietId", _anlageBaumInfoService.SelectedTeilgebietId)
            .SetQueryParam("anlageKnotenId", _anlageBaumInfoService.SelectedAnlageKnotenId)
            .SetQueryParam("dienstId", _dienstFilter)
            .SetQueryParam("nurFaelligeAnzeigen", _nurFaelligeAnzeigen)
            .SetQueryParam("aufgabeStrategieTypFilter", _aufgabenStrategieTypenFilter)
            .SetQueryParam("loadAll", _loadAll);

        Aufgaben = await _sambesiBackendClient.GetAsync<PendenzDurchfuehrenListDto>(url, CancellationToken);

        // Example: if row 42 was selected and the new result contains AufgabeId 42, it is selected
        // again. If not, or if nothing was selected, the selection becomes null, which clears the
        // documents sidebar and disables both commands.
        SelectedAufgabe = Aufgaben.FirstOrDefault(a => oldSelectedAufgabeId == a.AufgabeId);
    }

    public override void Reload()
    {
        UpdateGridCommand.Execute();
    }

    private void Cancel()
    {
        CancelAsyncTasks();
        // Resetting the flag makes the visibility computed next, and any later load, treat the
        // list as not fully loaded.
        _loadAll = false;
        UpdateIncrementalLoadingVisibility();
    }

    private async Task AlleDatensaetzeLaden()
    {
        _loadAll = true;
        await LoadPendenzenFromBackend();
    }

    /// <summary>
    /// The base call runs first so that IsBusy already reflects the new state when visibility is
    /// computed.
    /// </summary>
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
        // The first row's TotalCount and HasMoreItems are null when the list is empty, and the
        // helper receives them as null.
        IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(
            IsBusy, _loadAll, Aufgaben.Count,
            Aufgaben.FirstOrDefault()?.TotalCount,
            Aufgaben.FirstOrDefault()?.HasMoreItems);
    }

    private void UpdateDokumentListe()
    {
        // Sends a null AufgabeId when nothing is selected, together with the purpose
        // InstandhaltungAufgabe.
        var args = new UpdateDokumenteSidebarEventArgs(
            SelectedAufgabe?.AufgabeId,
            EDokumentVerwendungszweck.InstandhaltungAufgabe,
            false,
            true);
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(args);
    }

    private void AufgabendefinitionAnzeigen()
    {
        // The null-forgiving operator relies on CanAufgabendefinitionAnzeigen, which requires a
        // selection before the command can run.
        _detailAnsichtService.OpenEditDetail<AufgabeDetail>("MainRegion", SelectedAufgabe!.AufgabeId);
    }

    private bool CanAufgabendefinitionAnzeigen()
    {
        return SelectedAufgabe is not null &&
               _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDefinieren");
    }

    public void AufgabeDurchfuehren()
    {
        // This is public, so a direct caller must ensure a row is selected; otherwise the
        // dereference throws.
        _detailAnsichtService.OpenEditDetail<PendenzDurchfuehrungDetail>(
            "MainRegion", SelectedAufgabe!.AufgabeId);
    }

    public bool CanAufgabeDurchfuehren()
    {
        // All three conditions must hold: a selected row, the execution write policy, and a
        // strategy type from the allowed list.
        return SelectedAufgabe is not null
               && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDurchfuehren")
               && AllowedStrategietypenForPendenzDurchfuehrung.Contains(SelectedAufgabe.AufgabeStrategieTypId);
    }
}
