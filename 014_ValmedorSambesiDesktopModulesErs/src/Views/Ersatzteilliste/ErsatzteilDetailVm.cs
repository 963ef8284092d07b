/*
 * Drives the detail view of an Ersatzteil definition in both add and edit mode, on top of the
 * generic add/edit detail base. Which tabs show depends on user policies, the model's IsEinzelteil
 * flag and the view mode. Each tab header shows a count taken from the model's collections.
 * Selecting a tab publishes the matching sidebar layout, loads the assigned Anlage knots the first
 * time that tab opens, and passes the model Id to the mutation, history and task child view
 * models. Model listeners are attached after each load and detached on leaving, except when the
 * navigation goes into a nested detail.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.strings;
using Prism.Events;
using Prism.Regions;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class ErsatzteilDetailVm : AddEditDetailViewModel<ErsatzteilDefinitionDto>
{
    /// <summary>
    /// Also handed to the base, but kept here to wrap the tab-change load with error handling and
    /// the AsyncTaskStarted/AsyncTaskEnded callbacks.
    /// </summary>
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private NavigationViewItem _selectedNavigationViewItem;
    /// <summary>
    /// Holds the tab selected before the current one; the SelectedNavigationViewItem setter writes
    /// it and TabChangedTo reads it.
    /// </summary>
    private NavigationViewItem _lastSelectedNavigationViewItem;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IValmedorStringLocalizer<LocErsatzteile> _stringLocalizer;
    private readonly IEventAggregator _eventAggregator;
    private readonly ISambesiBackendClient _sambesiBackendClient;

    /// <summary>
    /// Sidebar with only the document panel, used for every tab except the history tab.
    /// </summary>
    public readonly SidebarConfiguration SideBarConfiguration =
        new(new Dictionary<ESideBarNavigationAction, Type> { { ESideBarNavigationAction.Dokumente, typeof(DokumentList) } });

    /// <summary>
    /// Used while the history tab is selected, so the history filter panel appears in front of the
    /// documents.
    /// </summary>
    public readonly SidebarConfiguration SideBarConfigurationHistorie = new(new Dictionary<ESideBarNavigationAction, Type>
    {
        { ESideBarNavigationAction.Historie, typeof(ErsatzteilHistorieFilter) },
        { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
    });

    private string? _tabHeaderLager;
    private string? _tabHeaderEinzelteile;
    private string? _tabHeaderAufgaben;
    private string? _tabHeaderAnlageKnoten;
    /// <summary>
    /// Set once the assigned Anlage knots have been fetched, so returning to that tab later does
    /// not request them again during this view model's life.
    /// </summary>
    private bool _isAnlageknotenTabInitialized;

    public ErsatzteilDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        ErsatzteilDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        IValmedorStringLocalizer<LocErsatzteile> stringLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        MutationenListeVm mutationenListeViewModel,
        ErsatzteilHistorieContentVm ersatzteilHistorieContentViewModel,
        ErsatzteilAufgabenContentVm ersatzteilAufgabenContentViewModel,
        IEventAggregator eventAggregator,
        IBenutzerInfoService benutzerInfoService) : base(
        commandCreatorAsync,
        commandCreator,
        contentViewModel,
        messageBoxController,
        coreLocalizer,
        navigator,
        sambesiBackendClient)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _stringLocalizer = stringLocalizer;
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _eventAggregator = eventAggregator;

        // Titles the base shows for the two view modes; the child view models below are exposed
        // unchanged for the tab views to bind to.
        AddTitle = stringLocalizer["TitleNeuesErsatzteil"];
        EditTitle = stringLocalizer["TitleErsatzteilBearbeiten"];

        MutationenListeViewModel = mutationenListeViewModel;
        ErsatzteilHistorieContentViewModel = ersatzteilHistorieContentViewModel;
        ErsatzteilAufgabenContentViewModel = ersatzteilAufgabenContentViewModel;
    }

    /// <summary>
    /// Used by the base for its requests and as the prefix of the Anlage knot request in
    /// LoadAnlageknotenAsync.
    /// </summary>
    [AllowNull]
    public override string BackendUrl => "ersatzteile/ersatzteildefinition";

    public string? TabHeaderLager
    {
        get => _tabHeaderLager;
        set => SetProperty(ref _tabHeaderLager, value);
    }

    public string? TabHeaderEinzelteile
    {
        get => _tabHeaderEinzelteile;
        set => SetProperty(ref _tabHeaderEinzelteile, value);
    }

    public string? TabHeaderAufgaben
    {
        get => _tabHeaderAufgaben;
        set => SetProperty(ref _tabHeaderAufgaben, value);
    }

    public string? TabHeaderAnlageKnoten
    {
        get => _tabHeaderAnlageKnoten;
        set => SetProperty(ref _tabHeaderAnlageKnoten, value);
    }

    /// <summary>
    /// The Einzelteile tab and the Lager/Anlage knot tabs exclude each other through IsEinzelteil.
    /// These getters are evaluated on every read, so changes reach the view only through the
    /// RaisePropertyChanged calls in OnModeChanged and ModelOnPropertyChanged.
    /// </summary>
    public bool IsEinzelteileTabVisible
    {
        get { return _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileErsatzteile") && ContentViewModel.Model.IsEinzelteil; }
    }

    public bool IsLagerTabVisible
    {
        get { return _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileLager") && !ContentViewModel.Model.IsEinzelteil; }
    }

    public bool IsAufgabenTabVisible
    {
        get { return _benutzerInfoService.IsPolicyAllowed("CanReadInstandhaltungDefinieren"); }
    }

    public bool IsAnlageKnotenTabVisible
    {
        get { return _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileErsatzteilliste") && !ContentViewModel.Model.IsEinzelteil; }
    }

    /// <summary>
    /// Both this and the history tab are edit-only. OnModeChanged raises their change notifications
    /// when the mode switches.
    /// </summary>
    public bool IsMutationenTabVisible
    {
        get { return ViewMode == EDetailViewMode.Edit; }
    }

    public bool IsHistorieTabVisible
    {
        get { return ViewMode == EDetailViewMode.Edit && _benutzerInfoService.IsPolicyAllowed("CanReadInstandhaltungHistorie"); }
    }

    /// <summary>
    /// The change remark is shown only in edit mode, and only once something has changed.
    /// </summary>
    public bool IsMutationsbemerkungVisible => HasChanges() && ViewMode == EDetailViewMode.Edit;

    public MutationenListeVm MutationenListeViewModel { get; }

    public ErsatzteilHistorieContentVm ErsatzteilHistorieContentViewModel { get; }

    public ErsatzteilAufgabenContentVm ErsatzteilAufgabenContentViewModel { get; }

    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // The old tab is kept before it is overwritten, so TabChangedTo tells a real switch from a re-selection.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            // Runs the tab-dependent loading through the error-handling wrapper. The setter does
            // not wait for it, so the property change is already raised when loading starts.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(LoadDataOnTabChanged, AsyncTaskStarted, AsyncTaskEnded).Invoke();
        }
    }

    /// <summary>
    /// Returns silently if the content view model is not the Ersatzteil type, so no header updates
    /// are wired then.
    /// </summary>
    private void AddCollectionChangedEventListenersToModel()
    {
        if (ContentViewModel is not ErsatzteilDetailContentVm model)
            return;

        model.Model.Lager.CollectionChanged += LagerCollectionChanged;
        model.Model.Einzelteile.CollectionChanged += EinzelteileCollectionChanged;
    }

    /// <summary>
    /// Sends the document sidebar the current model Id with the Ersatzteil purpose. allowEditing is
    /// false only while saving, and reloadDokumente is true only from OnModeChanged.
    /// </summary>
    private void PublishSideBarEvents(bool allowEditing, bool reloadDokumente)
    {
        if (ContentViewModel is not ErsatzteilDetailContentVm model)
            return;

        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>()
            .Publish(new UpdateDokumenteSidebarEventArgs(
                model.Model.Id,
                EDokumentVerwendungszweck.Ersatzteil,
                allowEditing,
                reloadDokumente));
    }
    /// <summary>
    /// A null selection compares unequal to the history tag, so it also gets the plain documents
    /// sidebar. Only "ErsatzteilHistorieContent" switches to SideBarConfigurationHistorie.
    /// </summary>
    private async Task LoadDataOnTabChanged()
    {
        _eventAggregator.GetEvent<SideBarNavigationChangedEvent>().Publish(SelectedNavigationViewItem?.Tag.ToString() !=
                                                                           "ErsatzteilHistorieContent"
            ? new SideBarNavigationChangedEventArgs(SideBarConfiguration, typeof(ErsatzteilDetail), false)
            : new SideBarNavigationChangedEventArgs(SideBarConfigurationHistorie, typeof(ErsatzteilDetail), false));

        // The cast is not checked here, unlike the listener helpers, which test the type first.
        if (TabChangedTo("ErsatzteilAnlageKnotenContent") && !_isAnlageknotenTabInitialized)
        {
            await LoadAnlageknotenAsync((ErsatzteilDetailContentVm)ContentViewModel);
        }

        if (TabChangedTo("MutationenListe"))
        {
            // Sent on every real switch to this tab, so the list follows the currently loaded
            // model Id.
            MutationenListeViewModel.SetSelectedIdAndMutationsAnzeigeTyp(ContentViewModel.Model.Id,
                EMutationAnzeigeTyp.ErsatzteilDefinition);
        }

        if (TabChangedTo("ErsatzteilHistorieContent"))
        {
            // Wenn der Tab zur ErsatzteilHistorie wechselt, wird die Ersatzteil-Historie-Tabelle befüllt
            ErsatzteilHistorieContentViewModel.SelectedErsatzteilDefinitionId = ContentViewModel.Model.Id;
        }
        else if (TabChangedTo("ErsatzteilAufgabenContent"))
        {
            // Same hand-off as for the history tab, but to the task list; the else is possible
            // because a switch targets only one tag.
            ErsatzteilAufgabenContentViewModel.SelectedErsatzteilDefinitionId = ContentViewModel.Model.Id;
        }
    }

    /// <summary>
    /// True only when the new tab has the tag and the previous one did not. Example: from
    /// "MutationenListe" to "ErsatzteilAufgabenContent" gives true. Re-selecting the same tab gives
    /// false. The very first selection (previous null) gives true.
    /// </summary>
    private bool TabChangedTo(string navigationViewItemTag)
    {
        return _lastSelectedNavigationViewItem?.Tag.ToString() != navigationViewItemTag &&
               SelectedNavigationViewItem?.Tag.ToString() == navigationViewItemTag;
    }

    private async Task LoadAnlageknotenAsync(ErsatzteilDetailContentVm ersatzteilDetailContentVm)
    {
        // For model Id 42 this yields
        // "ersatzteile/ersatzteildefinition/42/zugewieseneAnlageKnoten".
        var requestUrl = $"{BackendUrl}/{ContentViewModel.Model.Id}/zugewieseneAnlageKnoten";
        var datenquelle =
            await _sambesiBackendClient.GetAsync<ErsatzteilAnlageKnotenListDto>(requestUrl, CancellationToken);

        // The fetched list becomes the source, then the model's ZugewieseneAnlageKnoten fill the
        // current entries of the same list.
        ersatzteilDetailContentVm!.Anlageknoten.InitializeViewModelSource(datenquelle);
        ersatzteilDetailContentVm.Anlageknoten.InitializeFromModel(ersatzteilDetailContentVm.Model,
            m => m.ZugewieseneAnlageKnoten);

        // Subscribed only after initialization, so filling the list above does not trigger header
        // updates; the flag then blocks a second fetch.
        ersatzteilDetailContentVm.Anlageknoten.CollectionChanged += AnlagenCollectionChanged;
        _isAnlageknotenTabInitialized = true;
    }

    /// <summary>
    /// The header count is read from the model's ZugewieseneAnlageKnoten, not from the sender.
    /// </summary>
    private void AnlagenCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateTabHeaderAnlageKnoten();
    }

    /// <summary>
    /// Recomputes every tab visibility and header, because both the mode and the loaded model may
    /// have changed. The sidebar is then published editable with a document reload, and finally the
    /// mode is passed to the content view model.
    /// </summary>
    public override void OnModeChanged(EDetailViewMode viewMode)
    {
        RaisePropertyChanged(nameof(IsMutationenTabVisible));
        RaisePropertyChanged(nameof(IsHistorieTabVisible));
        RaisePropertyChanged(nameof(IsLagerTabVisible));
        RaisePropertyChanged(nameof(IsEinzelteileTabVisible));
        RaisePropertyChanged(nameof(IsAufgabenTabVisible));
        RaisePropertyChanged(nameof(IsAnlageKnotenTabVisible));
        UpdateTabHeaderLager();
        UpdateTabHeaderEinzelteile();
        UpdateTabHeaderAufgaben();
        UpdateTabHeaderAnlageKnoten();
        PublishSideBarEvents(true, true);
        ((ErsatzteilDetailContentVm)ContentViewModel).IsEditMode = viewMode == EDetailViewMode.Edit;
    }

    private void UpdateTabHeaderLager()
    {
        // Example: 3 Lager entries give the "HeaderLagerWithAnzahl" text formatted with 3; an
        // empty list gives the plain "HeaderLager".
        var anzahlLager = ContentViewModel.Model.Lager.Count;
        TabHeaderLager = anzahlLager > 0 ? _stringLocalizer["HeaderLagerWithAnzahl", anzahlLager] : _stringLocalizer["HeaderLager"];
    }

    private void UpdateTabHeaderEinzelteile()
    {
        var anzahlEinzelteile = ContentViewModel.Model.Einzelteile.Count;
        TabHeaderEinzelteile = anzahlEinzelteile > 0 ? _stringLocalizer["HeaderEinzelteileWithAnzahl", anzahlEinzelteile] : _stringLocalizer["HeaderEinzelteile"];
    }
    private void UpdateTabHeaderAufgaben()
    {
        var anzahlAufgaben = ContentViewModel.Model.ZugewieseneAufgabeDefinitionen.Count;
        TabHeaderAufgaben = anzahlAufgaben > 0 ? _stringLocalizer["HeaderAufgabenWithAnzahl", anzahlAufgaben] : _stringLocalizer["HeaderAufgaben"];
    }

    private void UpdateTabHeaderAnlageKnoten()
    {
        var anzahlAnlageKnoten = ContentViewModel.Model.ZugewieseneAnlageKnoten.Count;
        TabHeaderAnlageKnoten = anzahlAnlageKnoten > 0 ? _stringLocalizer["HeaderAnlageknotenWithAnzahl", anzahlAnlageKnoten] : _stringLocalizer["HeaderAnlageknoten"];
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        // Only a boxed true matches the pattern below; any other value leaves the sidebar alone.
        var fromNestedDetail = navigationContext.Parameters["FromNestedDetail"];
        
        // Wenn die Vorschau beim ErsatzteilDetailVm geschlossen wurde muss die Sidebar zurückgesetzt werden
        if (SelectedNavigationViewItem?.Tag.ToString() == "ErsatzteilHistorieContent" && fromNestedDetail is true)
        {
            _eventAggregator.GetEvent<SideBarNavigationChangedEvent>().Publish(
                new SideBarNavigationChangedEventArgs(
                    SideBarConfigurationHistorie,
                    typeof(ErsatzteilDetail),
                    false));
        }
    }

    public override async Task LoadForAddAsync()
    {
        // Listeners are attached only after the base load completes, onto whatever model
        // ContentViewModel holds at that point.
        await base.LoadForAddAsync();
        AddContentViewModelListeners();
        AddCollectionChangedEventListenersToModel();
    }

    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        await base.LoadForEditAsync(id, navigationParameters);
        AddContentViewModelListeners();
        AddCollectionChangedEventListenersToModel();
    }

    /// <summary>
    /// Hooks the Lager collection and the model's property changes; OnNavigatedFrom removes these
    /// handlers again.
    /// </summary>
    private void AddContentViewModelListeners()
    {
        if (ContentViewModel is not ErsatzteilDetailContentVm model)
            return;

        model.Model.Lager.CollectionChanged += LagerCollectionChanged;
        model.Model.PropertyChanged += ModelOnPropertyChanged;
    }

    private void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only IsEinzelteil matters here, because it is the one model property the tab
        // visibilities read.
        if (e.PropertyName == "IsEinzelteil")
        {
            RaisePropertyChanged(nameof(IsLagerTabVisible));
            RaisePropertyChanged(nameof(IsEinzelteileTabVisible));
            RaisePropertyChanged(nameof(IsAnlageKnotenTabVisible));
        }
    }

    private void LagerCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // The header count is read again from the model; the sender is only checked to be a
        // collection.
        if (sender is ICollection)
        {
            UpdateTabHeaderLager();
        }
    }

    private void EinzelteileCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (sender is ICollection)
        {
            UpdateTabHeaderEinzelteile();
        }
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);

        // When leaving for a nested detail the handlers stay attached, so the view works unchanged
        // on return.
        if (navigationContext.Parameters.ContainsKey("ToNestedDetail")) return;

        if (ContentViewModel is not ErsatzteilDetailContentVm model)
            return;

        model.Model.Lager.CollectionChanged -= LagerCollectionChanged;
        model.Model.PropertyChanged -= ModelOnPropertyChanged;
        model.Model.Einzelteile.CollectionChanged -= EinzelteileCollectionChanged;
    }

    /// <summary>
    /// The sidebar is locked before the base starts saving, and SavingEnded unlocks it only after
    /// the base has finished. Documents are not reloaded in either step.
    /// </summary>
    protected override void SavingStarted()
    {
        PublishSideBarEvents(false, false);
        base.SavingStarted();
    }

    protected override void SavingEnded()
    {
        base.SavingEnded();
        PublishSideBarEvents(true, false);
    }

    /// <summary>
    /// Besides the base teardown, tells the sidebar to reset through the event and destroys the
    /// history child view model, which this view model owns.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        _eventAggregator.GetEvent<DestroySidebarAndResetVmFromTabEvent>().Publish();
        ErsatzteilHistorieContentViewModel.Destroy();
    }
}
