/*
 * On each navigation here, it loads a revision plan from the backend and copies the plan's
 * checklists into the observable Checklisten list. In edit mode the plan is loaded by IdForEdit;
 * for a new plan it comes from the default endpoint. Checklists are added or edited through a
 * nested detail in MainRegion. Finishing copies the list back into the plan, then posts a new plan
 * or puts an edited one depending on Mode, and navigates back. Backend validation messages go to
 * ValidationErrors instead.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard;

/// <summary>
/// Wizard for a revision plan: its period and name, and the revision checklists planned in it.
/// </summary>
public class RevisionsPlanungWizardVm : ContentViewModel, IRegionMemberLifetime
{
    /// <summary>
    /// Base path for loading and saving. Loading appends the id or default, so id 42 gives
    /// instandhaltung/planen/planungen/revision/42; saving posts or puts to the base path itself.
    /// </summary>
    private const string BackendUrl = "instandhaltung/planen/planungen/revision";

    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly INavigationService _navigationService;

    private RevisionsPlanungDto _planung = new();
    private RevisionsChecklisteDto? _selectedCheckliste;
    /// <summary>
    /// Set only in LoadAsync; FertigstellenAsync uses it to choose between POST and PUT.
    /// </summary>
    private EDetailViewMode _mode;

    public RevisionsPlanungWizardVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
        IDetailAnsichtService detailAnsichtService, INavigationService navigationService)
        : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _detailAnsichtService = detailAnsichtService;
        _navigationService = navigationService;

        AddChecklisteCommand = commandCreator.CreateCommand(AddCheckliste);
        // Editing needs a selection; the SelectedCheckliste setter raises CanExecuteChanged for
        // this command.
        EditChecklisteCommand = commandCreator.CreateCommand(EditCheckliste, () => SelectedCheckliste != null);
        // Finishing cannot run while IsBusy is set; the write start and end callbacks are handed
        // to the command creator.
        FertigstellenCommand = commandCreatorAsync.CreateAsyncCommand(FertigstellenAsync, () => !IsBusy, WriteTaskStarted, WriteTaskEnded);
        AbbrechenCommand = commandCreator.CreateCommand(() => _navigationService.NavigateBack("MainRegion"));
    }

    /// <summary>
    /// False lets the region drop this view model when navigating away, so each visit loads the
    /// plan anew.
    /// </summary>
    public bool KeepAlive => false;

    public DelegateCommand AddChecklisteCommand { get; }
    public DelegateCommand EditChecklisteCommand { get; }
    public DelegateCommand FertigstellenCommand { get; }
    public DelegateCommand AbbrechenCommand { get; }

    public ObservableCollection<RevisionsChecklisteDto> Checklisten { get; } = new();

    public ObservableCollection<string> ValidationErrors { get; } = new();

    /// <summary>
    /// Marks the tasks already carried out in the selected checklist.
    /// </summary>
    public GridEntryDuchgefuehrtStyleSelector RowStyleSelector { get; } = new();

    public EDetailViewMode Mode
    {
        get => _mode;
        private set => SetProperty(ref _mode, value);
    }

    public RevisionsPlanungDto Planung
    {
        get => _planung;
        private set => SetProperty(ref _planung, value);
    }

    public RevisionsChecklisteDto? SelectedCheckliste
    {
        get => _selectedCheckliste;
        set
        {
            if (SetProperty(ref _selectedCheckliste, value))
            {
                // A null selection leaves an empty set, so no rows stay marked from the previously
                // selected checklist.
                RowStyleSelector.DurchgefuehrteAufgabenIds = value?.DurchgefuehrteAufgabenIds ?? new HashSet<int>();
                EditChecklisteCommand.RaiseCanExecuteChanged();
            }
        }
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // The load runs inside the try/catch wrapper with the busy callbacks and is started
        // without being awaited, so navigation completes before the data arrives.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => LoadAsync(navigationContext.Parameters), AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    private async Task LoadAsync(NavigationParameters navigationParameters)
    {
        // The presence of IdForEdit selects edit mode; its value must be a boxed int, or the cast
        // throws InvalidCastException.
        if (navigationParameters.ContainsKey("IdForEdit"))
        {
            Mode = EDetailViewMode.Edit;
            Planung = await _sambesiBackendClient.GetSingleAsync<RevisionsPlanungDto>($"{BackendUrl}/{(int)navigationParameters["IdForEdit"]}", CancellationToken);
        }
        else
        {
            Mode = EDetailViewMode.AddNew;
            Planung = await _sambesiBackendClient.GetSingleAsync<RevisionsPlanungDto>($"{BackendUrl}/default", CancellationToken);
            // A new plan belongs to the selected root plant node, or to 0 when none is selected.
            Planung.AnlageId = _anlageBaumInfoService.SelectedRootAnlageKnotenId ?? 0;
        }

        // The view edits Checklisten; FertigstellenAsync writes it back into Planung before
        // saving.
        Checklisten.Initialize(Planung.Checklisten);
    }

    private void AddCheckliste()
    {
        // The result callback appends the checklist returned by the nested detail.
        _detailAnsichtService.OpenNestedDetailWithResult<ChecklistenDefinitionNestedDetail, RevisionsChecklisteDto>("MainRegion",
            CreateChecklistenParameters(null), checkliste => Checklisten.Add(checkliste));
    }

    private void EditCheckliste()
    {
        // The nested detail edits the passed instance in place.
        _detailAnsichtService.OpenNestedDetailWithResult<ChecklistenDefinitionNestedDetail, RevisionsChecklisteDto>("MainRegion",
            CreateChecklistenParameters(SelectedCheckliste), _ => { });
    }

    /// <summary>
    /// A null checkliste is passed to the nested detail for a new checklist. Missing plan dates
    /// fall back to today, so an unset EndDatum becomes DateTime.Today.
    /// </summary>
    private NavigationParameters CreateChecklistenParameters(RevisionsChecklisteDto? checkliste)
    {
        return new NavigationParameters
        {
            { "AnlageId", Planung.AnlageId },
            { nameof(RevisionsChecklisteDto), checkliste },
            { "StartDatum", Planung.StartDatum ?? DateTime.Today },
            { "EndDatum", Planung.EndDatum ?? DateTime.Today },
        };
    }

    private async Task FertigstellenAsync()
    {
        // Copies the edited list into the plan so that added checklists are saved with it.
        Planung.Checklisten = Checklisten.ToList();
        ValidationErrors.Clear();
        try
        {
            if (Mode == EDetailViewMode.AddNew)
            {
                await _sambesiBackendClient.PostAsync<RevisionsPlanungDto>(BackendUrl, Planung, CancellationToken);
            }
            else
            {
                await _sambesiBackendClient.PutAsync<RevisionsPlanungDto>(BackendUrl, Planung, CancellationToken);
            }

            // Reached only after a successful save; a ValidationException keeps the wizard open.
            _navigationService.NavigateBack("MainRegion");
        }
        catch (ValidationException e)
        {
            // Every message of the exception is listed, so the user can correct the input and
            // finish again.
            ValidationErrors.AddRange(e.GetAllMessages());
        }
    }
}
