/*
 * Runs a two-page wizard that imports risks from executed maintenance tasks. On navigation it
 * loads the task statuses and the plannings of the selected root plant node. The filter page needs
 * at least one planning and one status before Weiter fetches the matching tasks. Those tasks are
 * split into already imported ones (Aufgaben) and ones to import (SelectedAufgaben). The user
 * moves items between the two lists through AufgabenToAdd and AufgabenToRemove, and Fertigstellen
 * posts the chosen task ids with the document flag, then navigates back. IsSaving disables every
 * command, and Page decides which of Weiter, Zurueck and Fertigstellen is available.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Flurl;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Risikomanagement.Identifikation;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

public class RisikoImportWizardVm : ContentViewModel, IRegionMemberLifetime
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IValmedorStringLocalizer<strings.LocRisikomanagement> _loc;
    private readonly INavigationService _navigationService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;

    public RisikoImportWizardVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<strings.LocRisikomanagement> loc,
        INavigationService navigationService,
        IMessageBoxController messageBoxController,
        IBenutzerInfoService benutzerInfoService,
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService) : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _loc = loc;
        _navigationService = navigationService;
        _messageBoxController = messageBoxController;
        _benutzerInfoService = benutzerInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;

        // Every collection is created before the CollectionChanged handlers are attached below.
        SelectedPlanungen = new();
        SelectedJobStatus = new();
        AlleJobStatus = new();
        AllePlanungen = new();
        ValidationErrors = new();
        _aufgaben = new();
        _selectedAufgaben = new();
        AufgabenToAdd = new();
        AufgabenToRemove = new();
        // This is only the starting title; SelectedPlanungenChanged later rebuilds it with the
        // chosen planning names.
        _title = _loc["RisikenImportieren"];

        // The page and the saving flag decide which buttons are enabled.
        AbbrechenCommand = commandCreator.CreateCommand(Abbrechen, CanAbbrechen)
            .ObservesProperty(() => IsSaving);
        // ObservesProperty re-checks CanWeiter whenever IsSaving or IsAufgabenFilterVisible raises
        // PropertyChanged; the Page setter raises the latter explicitly.
        WeiterCommand = commandCreatorAsync.CreateAsyncCommand(WeiterAsync, CanWeiter)
            .ObservesProperty(() => IsSaving)
            .ObservesProperty(() => IsAufgabenFilterVisible);
        ZurueckCommand = commandCreator.CreateCommand(Zurueck, CanZurueck)
            .ObservesProperty(() => IsSaving)
            .ObservesProperty(() => IsAufgabenAuswahlVisible);
        // The started and ended callbacks set IsSaving around the post, which disables all six
        // commands while the import is being saved.
        FertigstellenCommand = commandCreatorAsync.CreateAsyncCommand(FertigstellenAsync, CanFertigstellen, FertigstellenStarted, FertigstellenEnded)
            .ObservesProperty(() => IsSaving)
            .ObservesProperty(() => IsAufgabenAuswahlVisible);
        // The add and remove commands only observe IsSaving; changes to their item collections
        // reach them through the CollectionChanged handlers attached below.
        AddAufgabenCommand = commandCreator.CreateCommand(AddAufgabe, CanAddAufgabe)
            .ObservesProperty(() => IsSaving);
        RemoveAufgabenCommand = commandCreator.CreateCommand(RemoveAufgabe, CanRemoveAufgabe)
            .ObservesProperty(() => IsSaving);

        AufgabenToAdd.CollectionChanged += AufgabenToAddChanged;
        AufgabenToRemove.CollectionChanged += AufgabenToRemoveChanged;
        SelectedPlanungen.CollectionChanged += SelectedPlanungenChanged;
    }

    /// <summary>
    /// The wizard loads its plannings and task statuses each time it is opened.
    /// </summary>
    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // TryAsync returns a delegate that is invoked at once and not awaited, so OnNavigatedTo
        // returns before the data has arrived.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(InitializeAsync, AsyncTaskStarted, AsyncTaskEnded)();
    }

    public DelegateCommand AbbrechenCommand { get; }
    public DelegateCommand WeiterCommand { get; }
    public DelegateCommand ZurueckCommand { get; }
    public DelegateCommand FertigstellenCommand { get; }

    /// <summary>
    /// The format follows the current user's culture, taking its short time pattern.
    /// </summary>
    public string DisplayTimeFormat => _benutzerInfoService.Culture.DateTimeFormat.ShortTimePattern;

    private string _title;

    public ObservableCollection<PlanungFromKnotenDto> SelectedPlanungen { get; }
    public ObservableCollection<AufgabenStatusDto> SelectedJobStatus { get; }
    private int _selectedAnlageId;

    private bool _dokumenteImportieren;
    public bool DokumenteImportieren
    {
        get => _dokumenteImportieren;
        set => SetProperty(ref _dokumenteImportieren, value);
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public int SelectedAnlageId
    {
        get => _selectedAnlageId;
        set => SetProperty(ref _selectedAnlageId, value);
    }

    /// <summary>
    /// The default value of the enum is AufgabenFilter, its first member, so a new wizard opens on
    /// the filter page.
    /// </summary>
    private WizardPage _wizardPage;
    private WizardPage Page
    {
        get => _wizardPage;
        set
        {
            SetProperty(ref _wizardPage, value);
            // Both visibility properties are computed from Page, so without these raises the
            // commands that observe them would never re-evaluate after a page change.
            RaisePropertyChanged(nameof(IsAufgabenFilterVisible));
            RaisePropertyChanged(nameof(IsAufgabenAuswahlVisible));
        }
    }

    public bool IsAufgabenFilterVisible => Page == WizardPage.AufgabenFilter;
    public bool IsAufgabenAuswahlVisible => Page == WizardPage.AufgabenAuswahl;

    /// <summary>
    /// Returning false lets Prism drop this view from its region on navigation, so each opening
    /// starts with a fresh instance and empty state.
    /// </summary>
    public bool KeepAlive => false;

    public ObservableCollection<AufgabenStatusDto> AlleJobStatus { get; }
    public ObservableCollection<PlanungFromKnotenDto> AllePlanungen { get; }
    public ObservableCollection<string> ValidationErrors { get; }

    private ObservableCollection<AufgabeDurchfuehrungFromPlanungDto> _aufgaben;
    public ObservableCollection<AufgabeDurchfuehrungFromPlanungDto> Aufgaben
    {
        get => _aufgaben;
        set => SetProperty(ref _aufgaben, value);
    }

    private ObservableCollection<AufgabeDurchfuehrungFromPlanungDto> _selectedAufgaben;
    public ObservableCollection<AufgabeDurchfuehrungFromPlanungDto> SelectedAufgaben
    {
        get => _selectedAufgaben;
        set => SetProperty(ref _selectedAufgaben, value);
    }

    public ObservableCollection<object> AufgabenToAdd { get; }
    public ObservableCollection<object> AufgabenToRemove { get; }

    public DelegateCommand AddAufgabenCommand { get; }
    public DelegateCommand RemoveAufgabenCommand { get; }

    private bool _isPlanungDropDownOpen;
    public bool IsPlanungDropDownOpen
    {
        get => _isPlanungDropDownOpen;
        set => SetProperty(ref _isPlanungDropDownOpen, value);
    }

    private bool _isAufgabenstatusDropDownOpen;
    public bool IsAufgabenstatusDropDownOpen
    {
        get => _isAufgabenstatusDropDownOpen;
        set => SetProperty(ref _isAufgabenstatusDropDownOpen, value);
    }

    private bool _isSaving;
    public bool IsSaving
    {
        get => _isSaving;
        set => SetProperty(ref _isSaving, value);
    }

    private async Task InitializeAsync()
    {
        // The planning query reads this field, so it has to be set before
        // GetPlanungenFromKnotenAsync starts below.
        _selectedAnlageId = _anlageBaumInfoService.SelectedRootAnlageKnotenId.Value;
        CancelAsyncTasks();
        // Both requests start before either is awaited, so they run at the same time.
        var jobStatusDurchfuehrungTask = GetJobStatusDurchfuehrungAsync();
        var planungenTask = GetPlanungenFromKnotenAsync();
        AlleJobStatus.Initialize(await jobStatusDurchfuehrungTask);
        AllePlanungen.Initialize(await planungenTask);
        // Only the status with Id 6 is preselected; if no loaded status has that id, the selection
        // stays empty and Weiter fails validation.
        SelectedJobStatus.Initialize(AlleJobStatus.Where(js => js.Id == 6));
    }

    private void Abbrechen() => CloseWizard();
    private bool CanAbbrechen() => !IsSaving;

    private bool _confirmClose = false;
    private void CloseWizard(bool confirm = false)
    {
        // The flag holds the confirm argument only while NavigateBack runs; afterwards it is reset
        // to true, even for the default call with confirm false.
        _confirmClose = confirm;
        _navigationService.NavigateBack("MainRegion");
        _confirmClose = true;
    }

    private bool CanWeiter() => IsAufgabenFilterVisible && !IsSaving;
    private async Task WeiterAsync()
    {
        // If validation fails, the wizard stays on the filter page and the messages are left in
        // ValidationErrors.
        if (!ValidateAufgabenFilter())
        {
            return;
        }
        IsPlanungDropDownOpen = false;
        IsAufgabenstatusDropDownOpen = false;
        // The page switches before the tasks are fetched, so the selection page is shown while
        // loading and Zurueck is already enabled.
        Page = WizardPage.AufgabenAuswahl;

        var aufgaben = await GetAufgabeDurchfuehrungFromPlanungDtoAsync();
        // Example: tasks A (already imported), B and C give Aufgaben = [A] and SelectedAufgaben =
        // [B, C], so every task not yet imported is preselected.
        var importierteAufgaben = aufgaben.Where(a => a.IsBereitsImportiert);
        var aufgabenZumImport = aufgaben.Where(a => !a.IsBereitsImportiert);
        // New collections replace the old ones, and SetProperty tells the view to rebind; going
        // back and forward again discards any earlier manual moves.
        Aufgaben = new(importierteAufgaben);
        SelectedAufgaben = new(aufgabenZumImport);
    }

    private bool ValidateAufgabenFilter()
    {
        // Old messages are cleared first, and both checks always run, so both messages can appear
        // together; the result is true only when neither check added one.
        ValidationErrors.Clear();
        if (!SelectedPlanungen.Any())
        {
            ValidationErrors.Add(_loc["ValidationMin1Planung"]);
        }

        if (!SelectedJobStatus.Any())
        {
            ValidationErrors.Add(_loc["ValidateMin1JobStatus"]);
        }

        return !ValidationErrors.Any();
    }

    private bool CanZurueck() => IsAufgabenAuswahlVisible && !IsSaving;
    /// <summary>
    /// Going back only switches the page; the loaded lists stay until the next Weiter replaces
    /// them.
    /// </summary>
    private void Zurueck() => Page = WizardPage.AufgabenFilter;

    private bool CanFertigstellen() => IsAufgabenAuswahlVisible && !IsSaving;

    private async Task FertigstellenAsync()
    {
        // Only the JobAusgefuehrtId of each task in SelectedAufgaben is sent; the tasks left in
        // Aufgaben are not part of the import.
        var risikoImportDto = new RisikoImportDto
        {
            CopyDokumente = DokumenteImportieren,
            JobsAusgefuehrtIdsToImport = SelectedAufgaben.Select(a => a.JobAusgefuehrtId).ToList()
        };

        await _sambesiBackendClient.PostAsync("risikomanagement/risikoimport", risikoImportDto, CancellationToken);
        // This is reached only after the post completes; if the post throws, the wizard stays
        // open.
        CloseWizard();
    }

    private void FertigstellenStarted()
    {
        // IsSaving is set first and cleared last, so the commands stay disabled for the whole busy
        // phase.
        IsSaving = true;
        AsyncTaskStarted();
    }
    private void FertigstellenEnded()
    {
        AsyncTaskEnded();
        IsSaving = false;
    }

    private async Task<ObservableCollection<AufgabenStatusDto>> GetJobStatusDurchfuehrungAsync()
    {
        var url = $"stammdaten/aufgabe/statusdurchfuehrung";
        return (await _sambesiBackendClient.GetAsync<AufgabenStatusDto>(url, CancellationToken));
    }

    private async Task<ObservableCollection<PlanungFromKnotenDto>> GetPlanungenFromKnotenAsync()
    {
        // The id is an int and never null, so the parameter is always present, e.g.
        // "risikomanagement/risikoimport/planungen?AnlageKnotenId=42".
        var url = "risikomanagement/risikoimport/planungen".SetQueryParam("AnlageKnotenId", _selectedAnlageId, Flurl.NullValueHandling.Remove);
        return (await _sambesiBackendClient.GetAsync<PlanungFromKnotenDto>(url, CancellationToken));
    }

    private async Task<ObservableCollection<AufgabeDurchfuehrungFromPlanungDto>> GetAufgabeDurchfuehrungFromPlanungDtoAsync()
    {
        // Flurl writes each value of a sequence as a repeated key, e.g. plannings 3 and 5 with
        // status 6 give "?PlanungIds=3&PlanungIds=5&JobStatusIds=6".
        var url = $"instandhaltung/aufgabedurchfuehrung/aufgabenfromplanungen"
            .SetQueryParam(
                "PlanungIds",
                SelectedPlanungen.Select(s => s.PlanungId),
                Flurl.NullValueHandling.Remove)
            .SetQueryParam(
                "JobStatusIds",
                SelectedJobStatus.Select(j => j.Id),
                Flurl.NullValueHandling.Remove);
        return (await _sambesiBackendClient.GetAsync<AufgabeDurchfuehrungFromPlanungDto>(url, CancellationToken));
    }

    private bool CanAddAufgabe()
    {
        // OfType skips entries that are not task DTOs, so the command is enabled only when at
        // least one selected entry is a task.
        return AufgabenToAdd.OfType<AufgabeDurchfuehrungFromPlanungDto>().Any() && !IsSaving;
    }

    private void AddAufgabe()
    {
        // ToList takes a snapshot, so the loop below does not depend on later changes to
        // AufgabenToAdd.
        var aufgaben = AufgabenToAdd.OfType<AufgabeDurchfuehrungFromPlanungDto>().ToList();
        SelectedAufgaben.AddRange(aufgaben);
        foreach (var aufgabe in aufgaben)
        {
            Aufgaben.Remove(aufgabe);
        }
    }

    private bool CanRemoveAufgabe()
    {
        return AufgabenToRemove.OfType<AufgabeDurchfuehrungFromPlanungDto>().Any() && !IsSaving;
    }

    private void RemoveAufgabe()
    {
        // This mirrors AddAufgabe: tasks are appended to Aufgaben first, then removed one by one
        // from SelectedAufgaben.
        var aufgaben = AufgabenToRemove.OfType<AufgabeDurchfuehrungFromPlanungDto>().ToList();
        Aufgaben.AddRange(aufgaben);
        foreach (var aufgabe in aufgaben)
        {
            SelectedAufgaben.Remove(aufgabe);
        }
    }

    private void AufgabenToAddChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        AddAufgabenCommand.RaiseCanExecuteChanged();
    }

    private void AufgabenToRemoveChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        RemoveAufgabenCommand.RaiseCanExecuteChanged();
    }

    private void SelectedPlanungenChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Example: the plannings "P1" and "P2" give "<localized title> - P1, P2"; with none
        // selected, the title ends in " - ".
        Title = _loc["RisikenImportieren"] + " - " + string.Join(", ", SelectedPlanungen.Select(s => s.PlanungBezeichnung));
    }

    /// <summary>
    /// The order matters: AufgabenFilter must stay first, because as the default value it is the
    /// page a new wizard starts on.
    /// </summary>
    private enum WizardPage
    {
        AufgabenFilter,
        AufgabenAuswahl,
    }
}
