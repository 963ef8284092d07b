/*
 * Drives a two-step wizard that creates or edits an operations planning. The first page collects a
 * name and a date range. The second lets the user move task definitions between an excluded and an
 * included grid for each checklist type. On navigation the view model loads the planning (or the
 * server defaults), the name suggestions and the checklist definitions for the selected root plant
 * node, and it leaves the wizard with a warning when no definitions exist. Moving forward runs
 * local and then server validation and builds the checklist tabs once; AufgabenFromPlanung then
 * holds the selection per tab, which finishing posts or puts to the backend. The current page
 * together with IsBusy and IsSaving decides which commands may run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Regions;
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Converters;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard;

public class BetriebsPlanungWizardVm : ContentViewModel, IRegionMemberLifetime
{
    private const string BaseBackendUrl = "instandhaltung/planen";

    private bool _confirmClose;
    private bool _isAksAnlageSelected;
    private EDetailViewMode _mode;
    private string? _excludedAufgabenUntertitel;
    private string? _includedAufgabenUntertitel;
    private string _title;
    /// <summary>
    /// Defaults to PlanungDetails, the enum's zero member, so the wizard starts on the details
    /// page.
    /// </summary>
    private WizardPage _wizardPage;
    private string _planungBezeichnung;
    private DateTime _planungStartdatum;
    private DateTime _planungEnddatum;
    private ObservableCollection<ChecklistenDefinitionDto> _checklistenDefinitions;
    private NavigationViewItem? _selectedChecklistenTab;
    private bool _isSaving;
    private int _selectedAnlageId;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly INavigationService _navigationService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IIconProvider _iconProvider;

    public BetriebsPlanungWizardVm(IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer,
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient,
        IMessageBoxController messageBoxController,
        IIconProvider iconProvider,
        IAnlageBaumInfoService anlageBaumInfoService) : base(commandCreator)
    {
        _stringLocalizer = stringLocalizer;
        _commandCreatorAsync = commandCreatorAsync;
        _navigationService = navigationService;
        _sambesiBackendClient = sambesiBackendClient;
        _messageBoxController = messageBoxController;
        _iconProvider = iconProvider;
        _anlageBaumInfoService = anlageBaumInfoService;

        ValidationErrors = [];
        PlanungBezeichnungSuggestions = new List<string>();
        ChecklistenTabs = [];
        AufgabenFromPlanung = [];
        ChecklistenDefinitionenMitSelectedAufgaben = [];
        ExcludedAufgaben = [];
        IncludedAufgaben = [];
        AufgabenToAdd = [];
        AufgabenToRemove = [];
        // The Add and Remove commands observe no properties, so these handlers re-query their
        // CanExecute whenever a grid or its selection collection changes.
        ExcludedAufgaben.CollectionChanged += RaiseAddAufgabenCanExecuteChanged;
        IncludedAufgaben.CollectionChanged += RaiseRemoveAufgabenCanExecuteChanged;
        // Initial range of the current year; both the edit load and the add load overwrite it with
        // the planning's or the server's dates.
        PlanungStartdatum = CalendarHelper.StartOfYear(DateTime.Now);
        PlanungEnddatum = CalendarHelper.EndOfYear(DateTime.Now);
        AufgabenToAdd.CollectionChanged += RaiseAddAufgabenCanExecuteChanged;
        AufgabenToRemove.CollectionChanged += RaiseRemoveAufgabenCanExecuteChanged;
        // Fertigstellen needs at least one checklist entry, so it is re-queried whenever entries
        // are added while the tabs are built.
        AufgabenFromPlanung.CollectionChanged += RaiseFertigstellenCanExecuteChanged;

        AbbrechenCommand = new DelegateCommand(Abbrechen, CanAbbrechen);
        // Weiter, Zurueck and Fertigstellen observe the page-visibility flags, IsBusy and
        // IsSaving, so a page switch or a running request re-evaluates them; Fertigstellen has its
        // own start and end callbacks that also set IsSaving.
        WeiterCommand = commandCreatorAsync.CreateAsyncCommand(WeiterAsync, CanWeiter, AsyncTaskStarted, AsyncTaskEnded).ObservesProperty(() => IsPlanungDetailsSichtbar).ObservesProperty(() => IsBusy).ObservesProperty(() => IsSaving);
        ZurueckCommand = new DelegateCommand(Zurueck, CanZurueck).ObservesProperty(() => IsPlanungDetailsSichtbar).ObservesProperty(() => IsBusy).ObservesProperty(() => IsSaving);
        FertigstellenCommand = commandCreatorAsync.CreateAsyncCommand(FertigstellenAsync, CanFertigstellen, FertigstellenStarted, FertigstellenEnded).ObservesProperty(() => IsAufgabenAuswahlSichtbar).ObservesProperty(() => IsBusy).ObservesProperty(() => IsSaving);
        AddAufgabenCommand = new DelegateCommand(AddAufgabe, CanAddAufgabe);
        RemoveAufgabenCommand = new DelegateCommand(RemoveAufgabe, CanRemoveAufgabe);
    }

    /// <summary>
    /// Replaced by a new list once InitializeAsync has loaded the existing names; until then it is
    /// empty, and the text-changed handler filters whichever list is current.
    /// </summary>
    public IList<string> PlanungBezeichnungSuggestions { get; private set; }

    public DelegateCommand AbbrechenCommand { get; }

    public DelegateCommand WeiterCommand { get; }

    public DelegateCommand ZurueckCommand { get; }

    public DelegateCommand FertigstellenCommand { get; }

    public DelegateCommand AddAufgabenCommand { get; }

    public DelegateCommand RemoveAufgabenCommand { get; }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public ObservableCollection<string> ValidationErrors { get; }

    public int SelectedAnlageId
    {
        get => _selectedAnlageId;
        set => SetProperty(ref _selectedAnlageId, value);
    }

    public bool IsAksAnlageSelected
    {
        get => _isAksAnlageSelected;
        set => SetProperty(ref _isAksAnlageSelected, value);
    }

    /// <summary>
    /// Both visibility properties are computed from this field and are what the commands observe,
    /// so they are raised explicitly on every page change.
    /// </summary>
    private WizardPage Page
    {
        get => _wizardPage;
        set
        {
            SetProperty(ref _wizardPage, value);
            RaisePropertyChanged(nameof(IsPlanungDetailsSichtbar));
            RaisePropertyChanged(nameof(IsAufgabenAuswahlSichtbar));
        }
    }

    public EDetailViewMode Mode
    {
        get => _mode;
        set => SetProperty(ref _mode, value);
    }

    public bool IsPlanungDetailsSichtbar => Page == WizardPage.PlanungDetails;

    public bool IsAufgabenAuswahlSichtbar => Page == WizardPage.AufgabenAuswahl;

    public int PlanungId { get; set; }

    public string PlanungBezeichnung
    {
        get => _planungBezeichnung;
        set => SetProperty(ref _planungBezeichnung, value);
    }

    /// <summary>
    /// In add mode the end date follows the start forward, so moving the start past the end sets
    /// both to the same value; in edit mode nothing is adjusted and ValidatePlanungDetails reports
    /// an inverted range instead.
    /// </summary>
    public DateTime PlanungStartdatum
    {
        get => _planungStartdatum;
        set
        {
            SetProperty(ref _planungStartdatum, value);
            if (Mode == EDetailViewMode.AddNew && PlanungStartdatum > PlanungEnddatum)
            {
                PlanungEnddatum = PlanungStartdatum;
            }
        }
    }

    /// <summary>
    /// Mirror of the start setter: in add mode an end earlier than the start pulls the start back
    /// to it. The nested assignment stops there because both dates are then equal and the start
    /// setter's check fails.
    /// </summary>
    public DateTime PlanungEnddatum
    {
        get => _planungEnddatum;
        set
        {
            SetProperty(ref _planungEnddatum, value);
            if (Mode == EDetailViewMode.AddNew && PlanungEnddatum < PlanungStartdatum)
            {
                PlanungStartdatum = PlanungEnddatum;
            }
        }
    }

    /// <summary>
    /// Prism removes the view from its region when it is navigated away from, so a later opening
    /// does not reuse this instance.
    /// </summary>
    public bool KeepAlive => false;

    public ObservableCollection<NavigationViewItem> ChecklistenTabs { get; }

    /// <summary>
    /// Selecting a tab refills both grids for the checklist type stored in the tab's Tag; a null
    /// selection leaves the grids as they are.
    /// </summary>
    public NavigationViewItem? SelectedChecklistenTab
    {
        get => _selectedChecklistenTab;
        set
        {
            SetProperty(ref _selectedChecklistenTab, value);
            if (value != null)
            {
                RefreshGrids((EChecklistenTyp?)value.Tag);
            }
        }
    }

    /// <summary>
    /// One entry per created tab, holding the checklist type and the selected job ids; Add and
    /// Remove change these sets, and FertigstellenAsync sends them.
    /// </summary>
    public ObservableCollection<BetriebsChecklistenDefinitionMinDto> AufgabenFromPlanung { get; }

    public ObservableCollection<ChecklistenDefinitionDto> ChecklistenDefinitions
    {
        get => _checklistenDefinitions;
        set => SetProperty(ref _checklistenDefinitions, value);
    }

    /// <summary>
    /// In edit mode the saved checklist entries from the backend; WeiterAsync uses them only to
    /// derive each tab's initial selection.
    /// </summary>
    public List<BetriebsChecklistenDefinitionMinDto> ChecklistenDefinitionenMitSelectedAufgaben { get; set; }

    public String? ExcludedAufgabenUntertitel 
    {
        get => _excludedAufgabenUntertitel;
        set => SetProperty(ref _excludedAufgabenUntertitel, value);
    }

    public String? IncludedAufgabenUntertitel
    {
        get => _includedAufgabenUntertitel;
        set => SetProperty(ref _includedAufgabenUntertitel, value);
    }

    public bool IsSaving
    {
        get => _isSaving;
        set => SetProperty(ref _isSaving, value);
    }

    public ObservableCollection<AufgabenDefinitionDto> ExcludedAufgaben { get; }

    public ObservableCollection<AufgabenDefinitionDto> IncludedAufgaben { get; }

    /// <summary>
    /// Only the AufgabenDefinitionDto elements count; the Can, Add and Remove methods filter these
    /// collections with OfType.
    /// </summary>
    public ObservableCollection<object> AufgabenToAdd { get; }

    public ObservableCollection<object> AufgabenToRemove { get; }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Loading runs inside the shared try-catch wrapper with the busy callbacks, and the
        // definition check starts only after initialization has finished.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
        {
            await InitializeAsync(navigationContext.Parameters);
            await CheckAufgabenDefinitionenVorhandenAsync();
        }, AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    private async Task CheckAufgabenDefinitionenVorhandenAsync()
    {
        // Loads the operation checklist definitions for the selected root node; with
        // NullValueHandling.Remove the anlageId parameter is dropped when no node is selected.
        var checklistenAufgaben = await _sambesiBackendClient.GetAsync<ChecklistenDefinitionDto>("instandhaltung/checklistendefinition/betrieb".SetQueryParam("anlageId", _anlageBaumInfoService.SelectedRootAnlageKnotenId, NullValueHandling.Remove), CancellationToken);
        // With no definitions the wizard shows a warning and navigates back without confirmation;
        // the assignment below still runs afterwards.
        if (!checklistenAufgaben.Any())
        {
            await _messageBoxController.ShowWarningAsync(_stringLocalizer[nameof(LocInstandhaltung.WarningKeineAufgabenBetriebDefiniert)]);
            CloseWizard(false);
        }

        ChecklistenDefinitions = checklistenAufgaben;
    }

    private async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        Title = _stringLocalizer[nameof(LocInstandhaltung.BetriebsplanungAssistent)];

        // The nullable .Value throws when no root node is selected, which ends initialization
        // before any planning is loaded.
        SelectedAnlageId = _anlageBaumInfoService.SelectedRootAnlageKnotenId.Value;
        IsAksAnlageSelected = _anlageBaumInfoService.IsSelectedAnlageAks;

        // Started before the planning is loaded and awaited at the end, so the suggestion request
        // runs alongside the edit or add load.
        var betriebBezeichnungSuggestionsTask = _sambesiBackendClient.GetAsync<PlanungBezeichnungDto>("instandhaltung/planen/planungen/bezeichnung".SetQueryParamEnum("PlanungTyp", EPlanungTyp.Betrieb), CancellationToken);

        // The IdForEdit navigation parameter selects edit mode and must be an int. Mode is set
        // before loading so the date setters know whether to clamp.
        if (navigationParameters.ContainsKey("IdForEdit"))
        {
            Mode = EDetailViewMode.Edit;
            var id = (int)navigationParameters["IdForEdit"];
            await LoadForEditAsync(id);
        }
        else
        {
            Mode = EDetailViewMode.AddNew;
            await LoadForAddAsync();
        }

        var betriebBezeichnungSuggestions = await betriebBezeichnungSuggestionsTask;
        PlanungBezeichnungSuggestions = betriebBezeichnungSuggestions.Select(a => a.Bezeichnung).ToList();
    }

    // Für Edit bestehende Betriebsplanung laden
    private async Task LoadForEditAsync(int planungId)
    {
        // The DTO dates are nullable and .Value throws if they are missing. In edit mode no
        // clamping applies, so the stored range is taken unchanged even if it is inverted.
        var betriebsplanungDto = await _sambesiBackendClient.GetSingleAsync<BetriebsPlanungDto>($"{BaseBackendUrl}/planungen/betrieb/{planungId}", CancellationToken);
        PlanungId = betriebsplanungDto.Id;
        PlanungStartdatum = betriebsplanungDto.StartDatum!.Value;
        PlanungEnddatum = betriebsplanungDto.EndDatum!.Value;
        PlanungBezeichnung = betriebsplanungDto.Bezeichnung;
        ChecklistenDefinitionenMitSelectedAufgaben = betriebsplanungDto.ChecklistenDefinitionen;
    }

    // Für Add neue Betriebsplanung Default laden
    private async Task LoadForAddAsync()
    {
        // Mode is already AddNew, so if the default start lies after the current end, the start
        // setter moves the end along before the default end is assigned.
        var betriebsDefaultPlanungDto = await _sambesiBackendClient.GetSingleAsync<BetriebsPlanungDto>($"{BaseBackendUrl}/planungen/betrieb/default", CancellationToken);
        PlanungStartdatum = betriebsDefaultPlanungDto.StartDatum!.Value;
        PlanungEnddatum = betriebsDefaultPlanungDto.EndDatum!.Value;
        PlanungBezeichnung = betriebsDefaultPlanungDto.Bezeichnung;
    }

    private void Abbrechen()
    {
        CloseWizard();
    }

    private bool CanAbbrechen()
    {
        return !IsSaving;
    }

    private void CloseWizard( bool confirm = false)
    {
        // The flag holds the caller's choice only while NavigateBack runs; afterwards it is true
        // again.
        _confirmClose = confirm;
        _navigationService.NavigateBack("MainRegion");
        _confirmClose = true;
    }

    private bool CanWeiter()
    {
        return IsPlanungDetailsSichtbar && !IsBusy && !IsSaving;
    }

    private async Task WeiterAsync()
    {
        if (!await ValidatePlanungDetails())
        {
            return;
        }

        Page = WizardPage.AufgabenAuswahl;
        Title = $"{_stringLocalizer[nameof(LocInstandhaltung.BetriebsplanungAssistent)]} - {PlanungBezeichnung}";

        // Tabs are built only on the first forward step. After Zurueck and Weiter the existing
        // tabs and the user's selections are kept, and only the title is refreshed.
        if (ChecklistenTabs.Count == 0)
        {
            ChecklistenTabs.Clear();
            AufgabenFromPlanung.Clear();

            // Tabs appear in ChecklistenTypId order.
            foreach (var checkliste in ChecklistenDefinitions.OrderBy(c => c.ChecklistenTypId))
            {
                var betriebsChecklistenDefinitionMinDto = new BetriebsChecklistenDefinitionMinDto
                {
                    ChecklistenTyp = checkliste.ChecklistenTypId
                };

                switch (Mode)
                {
                    case EDetailViewMode.AddNew:
                    {
                        // A new planning starts with every task of the checklist selected, so a
                        // checklist with 5 tasks shows 5/5.
                        betriebsChecklistenDefinitionMinDto.SelectedAufgabenIds = checkliste.AufgabenDefinitionen.Select(a => a.JobId).ToHashSet();
                        AddChecklistenTab(betriebsChecklistenDefinitionMinDto, checkliste);
                        break;
                    }
                    case EDetailViewMode.Edit:
                    {
                        // In edit mode Rundgang and Messpunkt checklists get no tab unless the
                        // saved planning already contains them; every other type gets a tab.
                        if (checkliste.ChecklistenTypId is EChecklistenTyp.Rundgang or EChecklistenTyp.Messpunkt && ChecklistenDefinitionenMitSelectedAufgaben.FirstOrDefault(c => c.ChecklistenTyp == checkliste.ChecklistenTypId) == null)
                        {
                            continue;
                        }

                        // Saved ids are intersected with the current definitions, so ids that no
                        // longer exist are dropped: saved {1, 2, 9} against job ids 1 to 5 yields
                        // {1, 2} and a caption ending in (2/5). Without a saved entry the DTO
                        // keeps its initial SelectedAufgabenIds.
                        var selectedAufgabenOfChecklist = ChecklistenDefinitionenMitSelectedAufgaben.FirstOrDefault(c => c.ChecklistenTyp == checkliste.ChecklistenTypId)?.SelectedAufgabenIds;
                        if (selectedAufgabenOfChecklist != null)
                        {
                            var includedAufgabenFromChecklistenTyp = checkliste.AufgabenDefinitionen.Where(a => selectedAufgabenOfChecklist.Contains(a.JobId));
                            betriebsChecklistenDefinitionMinDto.SelectedAufgabenIds = includedAufgabenFromChecklistenTyp.Select(a => a.JobId).ToHashSet();
                        }

                        AddChecklistenTab(betriebsChecklistenDefinitionMinDto, checkliste);
                        break;
                    }
                }
            }

            // Selecting the first tab goes through the SelectedChecklistenTab setter, which fills
            // the grids via RefreshGrids.
            if (ChecklistenTabs.Any())
            {
                SelectedChecklistenTab = ChecklistenTabs.First();
            }
        }
    }

    /// <summary>
    /// Adds the planning entry and its tab together, so every tab has a matching
    /// AufgabenFromPlanung entry, which the First lookups in AddAufgabe, RemoveAufgabe and
    /// RefreshGrids rely on. The caption shows selected/total, and the Tag carries the checklist
    /// type used to find the entry again.
    /// </summary>
    private void AddChecklistenTab(BetriebsChecklistenDefinitionMinDto betriebsChecklistenDefinitionMinDto, ChecklistenDefinitionDto checkliste)
    {
        AufgabenFromPlanung.Add(betriebsChecklistenDefinitionMinDto);
        ChecklistenTabs.Add(new NavigationViewItem
        {
            Content = $"{checkliste.Bezeichnung} ({betriebsChecklistenDefinitionMinDto.SelectedAufgabenIds.Count}/{checkliste.AufgabenDefinitionen.Count})",
            Tag = checkliste.ChecklistenTypId,
            Icon = _iconProvider.GetIconFromPath(ChecklistenTypToIconConverter.Convert(checkliste.ChecklistenTypId), IconFont.FluentSystemIcons)
        });
    }

    private async Task<bool> ValidatePlanungDetails()
    {
        // Errors are collected rather than returned on the first failure, so the user sees all
        // local problems together.
        ValidationErrors.Clear();

        if (string.IsNullOrEmpty(PlanungBezeichnung))
        {
            ValidationErrors.Add(_stringLocalizer[nameof(LocInstandhaltung.ValidationBezeichnungPflichtfeld)]);
        }

        if (PlanungStartdatum > PlanungEnddatum)
        {
            ValidationErrors.Add(_stringLocalizer[nameof(LocInstandhaltung.ValidationStartdatumGroesserEnddatum)]);
        }

        // Rejects ranges of a full year or more: a start on the first day of a year with an end on
        // the last day of that year passes, while an end on the first day of the next year fails
        // because it equals the start plus one year.
        if (PlanungStartdatum.AddYears(1) <= PlanungEnddatum)
        {
            ValidationErrors.Add(_stringLocalizer[nameof(LocInstandhaltung.ValidationBetriebsplanungMaxEinJahr)]);
        }

        // The server check is reached only when all local checks pass.
        if (ValidationErrors.Any())
        {
            return false;
        }

        const string url = "instandhaltung/planen/planungen/betrieb/validate";
        var betriebsPlanungDto = new BetriebsPlanungDto
        {
            Id = PlanungId,
            AnlageId = SelectedAnlageId,
            Bezeichnung = PlanungBezeichnung,
            StartDatum = PlanungStartdatum,
            EndDatum = PlanungEnddatum
        };

        try
        {
            // Only the planning header is sent for validation. A ValidationException adds its
            // messages; any other exception propagates to the caller.
            await _sambesiBackendClient.PostAsync<BetriebsPlanungDto>(url, betriebsPlanungDto, CancellationToken);
        }
        catch (ValidationException e)
        {
            ValidationErrors.AddRange(e.GetAllMessages());
        }

        return !ValidationErrors.Any();
    }

    private bool CanZurueck()
    {
        return !IsPlanungDetailsSichtbar && !IsBusy && !IsSaving;
    }

    private void Zurueck()
    {
        Page = WizardPage.PlanungDetails;
        Title = _stringLocalizer[nameof(LocInstandhaltung.BetriebsplanungAssistent)];
    }

    private bool CanFertigstellen()
    {
        // Requires at least one tab entry; an entry with no selected tasks still counts.
        return IsAufgabenAuswahlSichtbar && AufgabenFromPlanung.Count > 0 && !IsBusy && !IsSaving;
    }

    private async Task FertigstellenAsync()
    {
        // The collection expression copies the list, but the entries in it are the same objects
        // the wizard edits.
        var betriebsPlanung = new BetriebsPlanungDto()
        {
            Id = PlanungId,
            AnlageId = SelectedAnlageId,
            Bezeichnung = PlanungBezeichnung,
            ChecklistenDefinitionen = [..AufgabenFromPlanung],
            EndDatum = PlanungEnddatum,
            StartDatum = PlanungStartdatum,
        };
        ValidationErrors.Clear();
        try
        {
            // add or update dto
            if (Mode == EDetailViewMode.AddNew)
            {
                await _sambesiBackendClient.PostAsync<BetriebsPlanungDto>("instandhaltung/planen/planungen/betrieb", betriebsPlanung, CancellationToken);
            }
            else if (Mode == EDetailViewMode.Edit)
            {
                await _sambesiBackendClient.PutAsync<BetriebsPlanungDto>("instandhaltung/planen/planungen/betrieb", betriebsPlanung, CancellationToken);
            }
            // The wizard closes only after a successful save; on a ValidationException it stays
            // open and shows the server messages.
            CloseWizard();
        }
        catch (ValidationException e)
        {
            ValidationErrors.AddRange(e.GetAllMessages());
        }
    }

    /// <summary>
    /// IsSaving is set before the shared busy start and cleared after the busy end, so it covers
    /// the whole save and makes the CanExecute checks of all six commands fail meanwhile.
    /// </summary>
    private void FertigstellenStarted()
    {
        IsSaving = true;
        AsyncTaskStarted();
    }

    private void FertigstellenEnded()
    {
        AsyncTaskEnded();
        IsSaving = false;
    }

    private bool CanAddAufgabe()
    {
        return AufgabenToAdd.OfType<AufgabenDefinitionDto>().Any() && !IsBusy && !IsSaving;
    }

    private void AddAufgabe()
    {
        // The selection is copied first, so the loop does not enumerate AufgabenToAdd while the
        // entries and grids are changed.
        var aufgabenCopy = AufgabenToAdd.OfType<AufgabenDefinitionDto>().ToList();

        foreach (var item in aufgabenCopy)
        {
            // Adds each job id to the entry for the selected tab's checklist type. First throws if
            // no entry matches, which AddChecklistenTab prevents for every existing tab.
            AufgabenFromPlanung.First(c => c.ChecklistenTyp == (EChecklistenTyp?)SelectedChecklistenTab?.Tag).SelectedAufgabenIds.Add(item.JobId);
        }

        // Refreshing moves the added tasks from the excluded grid to the included grid and updates
        // the counts in the caption and subtitles.
        RefreshGrids((EChecklistenTyp?)SelectedChecklistenTab?.Tag);
    }

    private bool CanRemoveAufgabe()
    {
        return AufgabenToRemove.OfType<AufgabenDefinitionDto>().Any() && !IsBusy && !IsSaving;
    }

    private void RemoveAufgabe()
    {
        var aufgabenCopy = AufgabenToRemove.OfType<AufgabenDefinitionDto>().ToList();

        foreach (var item in aufgabenCopy)
        {
            // Same lookup as in AddAufgabe, removing the job ids from the selected tab's entry.
            AufgabenFromPlanung.First(c => c.ChecklistenTyp == (EChecklistenTyp?)SelectedChecklistenTab?.Tag).SelectedAufgabenIds.Remove(item.JobId);
        }

        RefreshGrids((EChecklistenTyp?)SelectedChecklistenTab?.Tag);
    }

    /// <summary>
    /// Rebuilds both grids for one checklist type by splitting its definitions on membership in the
    /// selected id set, then updates the tab caption and subtitles. With 5 definitions and ids {1,
    /// 3, 4} selected, IncludedAufgaben gets 3 items, ExcludedAufgaben gets 2, the tab shows (3/5)
    /// and the subtitles end in (2) and (3).
    /// </summary>
    private void RefreshGrids(EChecklistenTyp? checklistenTyp)
    {
        if (checklistenTyp == null)
        {
            return;
        }

        // First throws if the type is missing from the definitions; tabs are built only from these
        // definitions, so a type taken from a tab is present.
        var checkliste = ChecklistenDefinitions.First(c => c.ChecklistenTypId == checklistenTyp.Value);
        var aufgaben = checkliste.AufgabenDefinitionen;
        var includedAufgabenFromChecklistenTyp = AufgabenFromPlanung.First(c => c.ChecklistenTyp == checklistenTyp).SelectedAufgabenIds;

        // Clearing and refilling raises CollectionChanged, which re-queries the Add and Remove
        // commands.
        ExcludedAufgaben.Clear();
        IncludedAufgaben.Clear();
        ExcludedAufgaben.AddRange(aufgaben.Where(a => !includedAufgabenFromChecklistenTyp.Contains(a.JobId)));
        IncludedAufgaben.AddRange(aufgaben.Where(a => includedAufgabenFromChecklistenTyp.Contains(a.JobId)));
        ChecklistenTabs.First(c => (EChecklistenTyp)c.Tag == checklistenTyp).Content = $"{checkliste.Bezeichnung} ({IncludedAufgaben.Count}/{checkliste.AufgabenDefinitionen.Count})";
        RaisePropertyChanged(nameof(IncludedAufgaben));
        RaisePropertyChanged(nameof(ExcludedAufgaben));
        ExcludedAufgabenUntertitel = $"{checkliste.Bezeichnung} ({ExcludedAufgaben.Count})";
        IncludedAufgabenUntertitel = $"{checkliste.Bezeichnung} ({IncludedAufgaben.Count})";
    }

    /// <summary>
    /// Public so the view's AutoSuggestBox can call it; it filters the current suggestion list as
    /// the user types.
    /// </summary>
    public void PlanungBezeichnung_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, PlanungBezeichnungSuggestions);
    }

    private void RaiseAddAufgabenCanExecuteChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        AddAufgabenCommand.RaiseCanExecuteChanged();
    }

    private void RaiseRemoveAufgabenCanExecuteChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        RemoveAufgabenCommand.RaiseCanExecuteChanged();
    }

    private void RaiseFertigstellenCanExecuteChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        FertigstellenCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// PlanungDetails has the value zero, which is the default of the page field and therefore the
    /// starting page.
    /// </summary>
    private enum WizardPage
    {
        PlanungDetails = 0,
        AufgabenAuswahl = 1,
    }
}
