/*
 * Shows a filtered list of Ersatzteil definitions and lets the user add, edit, delete, copy and
 * paste them through backend calls under BackendUrl. Loading waits for a filter from
 * ErsatzteillisteFilterChangedEvent, then reloads whenever that filter or the plant tree selection
 * changes. The current selection drives three things: the enabled state of the commands, the
 * ErsatzteilLagerListeVm (given the first selected definition id), and a published
 * UpdateDokumenteSidebarEvent. Copy fills an in-memory buffer that paste later sends back one
 * entry at a time, so the two commands share state across selection changes and reloads.
 */
using Flurl;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Domain.Enums.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using GridLength=Microsoft.UI.Xaml.GridLength;
using GridUnitType=Microsoft.UI.Xaml.GridUnitType;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class ContainerErsatzteillisteVm : ContainerIncrementalListViewModel<ErsatzteilListDto>
{
    /// <summary>
    /// Base path for every backend call here: the list GET with query parameters, the per-id
    /// DELETE, and the per-id POST to the copy route.
    /// </summary>
    private const    string                                 BackendUrl = "ersatzteile/ersatzteildefinition";
    private readonly CommandCreator                         _commandCreator;
    private readonly ISambesiBackendClient                  _sambesiBackendClient;
    private readonly IEventAggregator                       _eventAggregator;
    private readonly IBenutzerInfoService                   _benutzerInfoService;
    private readonly IMessageBoxController                  _messageBoxController;
    private readonly IValmedorStringLocalizer<LocErsatzteile>  _stringLocalizer;
    private readonly IAnlageBaumInfoService                 _anlageBaumInfoService;
    private readonly IUiStateManager                        _uiStateManager;
    private readonly INavigator                             _navigator;
    private readonly ILogger<ContainerErsatzteillisteVm>    _logger;

    /// <summary>
    /// Stays null until the first filter event arrives, and LoadDataFromBackend returns without
    /// loading while it is null. Until then, the update triggered by OnNavigatedTo loads nothing.
    /// </summary>
    private ErsatzteillisteFilterChangedEventArgs? _filter;

    public ContainerErsatzteillisteVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        IValmedorStringLocalizer<LocErsatzteile> stringLocalizer,
        INavigator navigator,
        IAnlageBaumInfoService anlageBaumInfoService,
        IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator,
        IBenutzerInfoService benutzerInfoService,
        IMessageBoxController messageBoxController,
        ErsatzteilLagerListeVm ersatzteilLagerListeVm,
        ILogger<ContainerErsatzteillisteVm> logger)
        : base(commandCreator, commandCreatorAsync, coreLocalizer, navigator, anlageBaumInfoService, uiStateManager)
    {
        _commandCreator = commandCreator;
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;
        _benutzerInfoService = benutzerInfoService;
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;
        _anlageBaumInfoService = anlageBaumInfoService;
        _uiStateManager = uiStateManager;
        _navigator = navigator;
        _logger = logger;
        ErsatzteilLagerListeVm = ersatzteilLagerListeVm;

        DeleteCommand = commandCreatorAsync.CreateAsyncCommand(DeleteErsatzteildefinitionAsync, CanDeleteErsatzteildefinition);
        EditCommand = commandCreator.CreateCommand(EditErsatzteilDefinition, CanEditErsatzteilDefinition);
        AddCommand = commandCreator.CreateCommand(AddErsatzteilDefinition, CanAddErsatzteilDefinition);
        CopyErsatzteilDefinitionCommand = commandCreator.CreateCommand(CopyErsatzteilDefinition, CanCopyErsatzteilDefinition);
        PasteErsatzteilDefinitionCommand = commandCreatorAsync.CreateAsyncCommand(PasteErsatzteilDefinitionAsync, CanPasteErsatzteilDefinition);

        // The buffer's CollectionChanged handler refreshes the paste command's CanExecute, so
        // every Clear or Add here enables or disables paste.
        ErsatzteilDefinitionenForCopy = [];
        ErsatzteilDefinitionenForCopy.CollectionChanged += ErsatzteilDefinitionenForCopyOnCollectionChanged;
        // Keeps the stock list's definition id in step with the selection. LoadDataFromBackend
        // detaches this handler while it replaces Items.
        SelectedItems.CollectionChanged += SelectedErsatzteilOnCollectionChanged;

        eventAggregator.GetEvent<ErsatzteillisteFilterChangedEvent>().Subscribe(ErsatzteillisteFilterChanged);
        // The list depends on the plant tree's selection, so it follows it.
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }
    
    public DelegateCommand DeleteCommand                 { get; }
    public DelegateCommand EditCommand                   { get; }
    public DelegateCommand AddCommand                    { get; }
    public DelegateCommand CopyErsatzteilDefinitionCommand { get; }
    public DelegateCommand PasteErsatzteilDefinitionCommand { get; }

    public ErsatzteilLagerListeVm ErsatzteilLagerListeVm { get; }

    /// <summary>
    /// Raw visibility flag. The public getter combines it with the stock-read policy, so the flag
    /// alone never makes the list visible.
    /// </summary>
    private bool _showLagerliste;

    public bool ShowLagerliste
    {
        get => _showLagerliste && _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileLager");
        set
        {
            // LagerlisteHeight is derived from ShowLagerliste, so its change must be raised with
            // it, or the bound row keeps its old height.
            if (SetProperty(ref _showLagerliste, value))
            {
                RaisePropertyChanged(nameof(LagerlisteHeight));
            }
        }
    }

    /// <summary>
    /// Last non-zero height of the stock list row, kept while the list is hidden.
    /// </summary>
    private GridLength _lagerlisteHeight;

    public GridLength LagerlisteHeight
    {
        // When hidden, the getter reports zero pixels without touching the stored height.
        get => ShowLagerliste 
            ? _lagerlisteHeight 
            : new GridLength(0, GridUnitType.Pixel);
        set
        {
            // Zero values are dropped so the hidden state cannot overwrite the remembered height.
            // For example, after 200 px is set, hiding reports 0; a 0 written back is ignored;
            // showing again reports 200 px.
            if (value.Value != 0)
            {
                _lagerlisteHeight = value;
            }
        }
    }
    
    /// <summary>
    /// Snapshot of the ids and Bezeichnung of copied definitions. It is filled by copy, read by
    /// paste, and cleared by copy and delete.
    /// </summary>
    internal ObservableCollection<ErsatzteilDefinitionForCopy> ErsatzteilDefinitionenForCopy { get; }
    
    private void ErsatzteillisteFilterChanged(ErsatzteillisteFilterChangedEventArgs obj)
    {
        // The filter is stored before the update runs, so the load that follows already uses it.
        _filter = obj;
        UpdateGridCommand.Execute();
    }
    
    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }
    
    protected override async Task LoadDataFromBackend(bool alwaysLoadAll = false)
    {
        if (_filter is null) 
            return;        

        var ersatzteillisteFilterOption = _filter.FilterErsatzteilzuweisung;

        // The && binds tighter than the ||. The list loads for AlleErsatzteile, for any Anlage or
        // Unterknoten selection, or for a Bereich selection only together with
        // NurSelektierteErsatzteileZeigen. In every other case Items is left as it was.
        if (ersatzteillisteFilterOption == EErsatzteillisteFilterOption.AlleErsatzteile
            || _anlageBaumInfoService.IsAnlageOrUnterknotenSelected
            || _anlageBaumInfoService.IsBereichSelected && ersatzteillisteFilterOption == EErsatzteillisteFilterOption.NurSelektierteErsatzteileZeigen)
        {
            // While Items is replaced, selection change events are detached so the stock list is
            // not updated for each intermediate change. It is synchronised once after the
            // assignment instead.
            SelectedItems.CollectionChanged -= SelectedErsatzteilOnCollectionChanged;
            try
            {
                // All three tree ids and the filter option go to the backend as query parameters.
                // The backend does the filtering; the client does none.
                var url = BackendUrl
                          .SetQueryParam("selectedBereichId", _anlageBaumInfoService.SelectedBereichAuswahlId)
                          .SetQueryParam("selectedAnlageKnotenId", _anlageBaumInfoService.SelectedAnlageOrUnterknotenId)
                          .SetQueryParam("selectedRootAnlageKnotenId", _anlageBaumInfoService.SelectedAnlageId)
                          .SetQueryParam("ersatzteillisteFilterOption", ersatzteillisteFilterOption);
                url = LoadAllHelper.AppendLoadAllParameter(url, alwaysLoadAll);
            
                Items = await _sambesiBackendClient.GetAsync<ErsatzteilListDto>(url, CancellationToken);
                // Manual call with null arguments pushes the selection that exists after the
                // reload to the stock list.
                SelectedErsatzteilOnCollectionChanged(null, null);
            }
            finally
            {
                // Removing before adding leaves exactly one subscription, whether the load
                // succeeded or threw.
                SelectedItems.CollectionChanged -= SelectedErsatzteilOnCollectionChanged;
                SelectedItems.CollectionChanged += SelectedErsatzteilOnCollectionChanged;
            }
        }
    }

    private void SelectedErsatzteilOnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs? e)
    {
        // Only the first selected entry counts. With nothing selected, null is passed.
        ErsatzteilLagerListeVm.SetErsatzteilDefinitionId(SelectedDtos.FirstOrDefault()?.ErsatzteilDefinitionId);
    }
    
    private void ErsatzteilDefinitionenForCopyOnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs? e)
    {
        PasteErsatzteilDefinitionCommand.RaiseCanExecuteChanged();
    }

    private bool CanEditErsatzteilDefinition()
    {
        // Editing requires exactly one selected row, because EditErsatzteilDefinition opens the
        // detail for SelectedDtos.First().
        return _uiStateManager.IsMainRegionEnabled 
               && SelectedItems.Count == 1
               && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileErsatzteilliste");
    }
    
    private void EditErsatzteilDefinition()
    {
        _navigator.Navigate(NavigationOptions.ForEdit<ErsatzteilDetail>(SelectedDtos.First().Id));
    }

    private bool CanAddErsatzteilDefinition()
    {
        return _uiStateManager.IsMainRegionEnabled && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileErsatzteilliste");
    }

    private void AddErsatzteilDefinition()
    {
        _navigator.Navigate(NavigationOptions.ForAdd<ErsatzteilDetail>());
    }
    
    private bool CanDeleteErsatzteildefinition()
    {
        return _uiStateManager.IsMainRegionEnabled
               && SelectedItems.Any()
               && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileErsatzteilliste");
    }

    private async Task DeleteErsatzteildefinitionAsync()
    {
        // Snapshot taken before the dialog, so the rows deleted are the ones the question was
        // about, even if the selection changes while it is open.
        var selectedErsatzteile = SelectedDtos.ToList();
        var msg = selectedErsatzteile.Count == 1 ? _stringLocalizer["MessageLoeschenEintrag"] : _stringLocalizer["MessageLoeschenMehrereEintraege"];

        if (await _messageBoxController.AskQuestionWithYesNoAsync(msg) is false)
        {
            return;
        }
        // Clearing the copy buffer also disables paste through its collection change handler.
        ErsatzteilDefinitionenForCopy.Clear();
        // Lösche alle Ersatzteildefinitionen
        List<string> fehlermeldungen = [];

        // Each definition is deleted with its own request. A ValidationException only records its
        // messages and the loop goes on. Any other exception leaves the loop and skips the warning
        // and the Reload.
        foreach (var dto in selectedErsatzteile)
        {
            try
            {
                var url = $"{BackendUrl}/{dto.ErsatzteilDefinitionId}";
                await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
            }
            catch (ValidationException e)
            {
                fehlermeldungen.AddRange(e.GetAllMessages());
            }
        }

        if (fehlermeldungen.Count != 0)
        {
            // All collected messages are shown together in one warning, one per line.
            await _messageBoxController.ShowWarningAsync(string.Join(Environment.NewLine, fehlermeldungen));
        }

        // Reloads even when some deletions failed, so the list shows what the backend still holds.
        Reload();
    }
    
    private bool CanCopyErsatzteilDefinition()
    {
        return _uiStateManager.IsMainRegionEnabled 
               && SelectedItems.Any()
               && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileErsatzteilliste");
    }
    
    private void CopyErsatzteilDefinition()
    {
        // Copy replaces the buffer instead of adding to it, so paste always handles the most
        // recent copy only.
        ErsatzteilDefinitionenForCopy.Clear();
        foreach (ErsatzteilListDto dto in SelectedDtos)
        {
            ErsatzteilDefinitionenForCopy.Add(new ErsatzteilDefinitionForCopy(dto.ErsatzteilDefinitionId, dto.Bezeichnung));
        }
    }
    private bool CanPasteErsatzteilDefinition()
    {
        return _uiStateManager.IsMainRegionEnabled 
               && ErsatzteilDefinitionenForCopy.Any()
               && _benutzerInfoService.IsPolicyAllowed("CanWriteErsatzteileErsatzteilliste");
    }
    private async Task PasteErsatzteilDefinitionAsync()
    {
        // One entry per validation message, each paired with the definition it belongs to, so the
        // warning can name the id and Bezeichnung of every failure.
        List<(ErsatzteilDefinitionForCopy Key, string Value)> fehler = [];
        foreach (ErsatzteilDefinitionForCopy ersatzteilDefinition in ErsatzteilDefinitionenForCopy)
        {
            try
            {
                // The id appears both in the route and in the IdDto body of the POST.
                var url = $"{BackendUrl}/{ersatzteilDefinition.Id}/copy";
                await _sambesiBackendClient.PostAsync(url, new IdDto {Id = ersatzteilDefinition.Id}, CancellationToken);    
            }
            catch (ValidationException e)
            {
                _logger.LogDebug(e, $"Ersatzteildefinition {ersatzteilDefinition.Id} konnte nicht eingefügt werden. {e.GetAllMessages()}");
                // Validation errors are a map of entries whose values hold several messages; they
                // are flattened so each message becomes its own line item.
                foreach (string s in e.Errors.SelectMany(e => e.Value))
                {
                    fehler.Add((ersatzteilDefinition, s));
                }
            }   
        }

        if (fehler.Any())
        {
            // Heading text followed by one localized list item per failure, with id, Bezeichnung
            // and message passed as format arguments.
            await _messageBoxController.ShowWarningAsync(_stringLocalizer["MessageErsatzteilDefinitionNichtKopiert"] +
                                                           string.Concat(fehler.Select(x => _stringLocalizer["MessageIdBezeichnungFehlerListItem", x.Key.Id, x.Key.Bezeichnung, x.Value]))
                                                        );
        }

        // The buffer is not cleared after pasting, so the same entries can be pasted again.
        UpdateGridCommand.Execute();
    }

    protected override void OnSelectedItemsChanged()
    {
        base.OnSelectedItemsChanged();
        // Paste is missing here because its CanExecute depends on the copy buffer, not on the
        // selection.
        DeleteCommand.RaiseCanExecuteChanged();
        EditCommand.RaiseCanExecuteChanged();
        CopyErsatzteilDefinitionCommand.RaiseCanExecuteChanged();
        
        UpdateSidebarListen();
    }
    
    private void UpdateSidebarListen()
    {
        var selectedErsatzteil = SelectedDtos.GetIfSingle();
        // selectedErsatzteil may be null; the sidebar event then carries a null definition id.
        PublishUpdateSideBarEvents(selectedErsatzteil);
        

        // The stock list shows only for zero or one selected rows and only with the stock-read
        // policy; with two or more selected rows it is hidden.
        ShowLagerliste = SelectedDtos.Count() <= 1 && _benutzerInfoService.IsPolicyAllowed("CanReadErsatzteileLager");
    }

    private void PublishUpdateSideBarEvents(ErsatzteilListDto? selectedErsatzteil)
    {
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(selectedErsatzteil?.ErsatzteilDefinitionId, EDokumentVerwendungszweck.Ersatzteil));
    }


    /// <summary>
    /// Holds copied values instead of list rows, so a paste keeps working after the list has been
    /// reloaded or the selection has changed.
    /// </summary>
    internal record ErsatzteilDefinitionForCopy(int Id, string Bezeichnung);
}
