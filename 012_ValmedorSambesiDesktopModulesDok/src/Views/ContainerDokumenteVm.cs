/*
 * Lists the documents of the selected plant node as a paged grid, using a filter that arrives
 * through a Prism event, and offers open, save-as, edit, delete and replace commands on the
 * selected rows. Loading does nothing until both a filter has been received and a node is
 * selected; the filter values and node ids become query parameters of the backend request. Each
 * command's can-execute predicate reads the current selection, the document kind and the user's
 * policies, so every selection change re-raises all five. Open and save-as first fetch a
 * DokumentAccessDto per row from the backend and then hand it to the document service, edit and
 * replace navigate to edit views in "MainRegion", and delete asks for confirmation and gathers
 * validation messages per document.
 */
using System.Collections.Immutable;
using System.Collections.Specialized;
using Windows.Storage;
using Flurl;
using Microsoft.Extensions.Logging;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Dokumente.Events;
using Valmedor.SambesiDesktop.Modules.Dokumente.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

/// <summary>
/// Grid view model whose rows are DokumentListDto items; the base class supplies the selection, the
/// grid update command, the cancellation token and the Items collection used below.
/// </summary>
public class ContainerDokumenteVm : ContainerIncrementalListViewModel<DokumentListDto>
{
    private readonly IValmedorStringLocalizer<LocDokumente> _stringLocalizer;
    private readonly INavigator _navigator;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IDokumenteService _dokumenteService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly ILogger<ContainerDokumenteVm> _logger;

    /// <summary>
    /// Stays null until the first filter event arrives; LoadDataFromBackend skips loading while it
    /// is null, and IsFilterInitialized exposes that state to the view.
    /// </summary>
    private DokumenteFilterChangedEventArgs? _filter;

    public DelegateCommand DokumentOeffnenCommand { get; }
    public DelegateCommand DokumentSpeichernUnterCommand { get; }
    public DelegateCommand DokumentBearbeitenCommand { get; }
    public DelegateCommand DokumentLoeschenCommand { get; }
    public DelegateCommand DokumentErsetzenCommand { get; }

    public ContainerDokumenteVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<Core.strings.LocCore> coreLocalizer,
        INavigator navigator,
        IAnlageBaumInfoService anlageBaumInfoService,
        IUiStateManager uiStateManager,
        IValmedorStringLocalizer<LocDokumente> stringLocalizer,
        ISambesiBackendClient sambesiBackendClient,
        IBenutzerInfoService benutzerInfoService,
        IDokumenteService dokumenteService,
        IMessageBoxController messageBoxController,
        ILogger<ContainerDokumenteVm> logger,
        IEventAggregator eventAggregator)
        : base(commandCreator, commandCreatorAsync, coreLocalizer, navigator, anlageBaumInfoService, uiStateManager)
    {
        _stringLocalizer = stringLocalizer;
        _navigator = navigator;
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _benutzerInfoService = benutzerInfoService;
        _dokumenteService = dokumenteService;
        _messageBoxController = messageBoxController;
        _logger = logger;

        // Edit only navigates and is synchronous; the other four commands await backend calls or
        // dialogs and are created as async commands.
        DokumentOeffnenCommand = commandCreatorAsync.CreateAsyncCommand(OpenDokumentAsync, CanOpenDokument);
        DokumentSpeichernUnterCommand = commandCreatorAsync.CreateAsyncCommand(SaveFileAsync, CanSaveFile);
        DokumentBearbeitenCommand = commandCreator.CreateCommand(EditDokument, CanEditDokument);
        DokumentLoeschenCommand = commandCreatorAsync.CreateAsyncCommand(DeleteDokumenteAsync, CanDeleteDokument);
        DokumentErsetzenCommand = commandCreatorAsync.CreateAsyncCommand(ReplaceDokumentAsync, CanReplaceDokument);

        // All five predicates read the selection, so each change to SelectedItems must re-query
        // every command or the buttons keep stale enabled states.
        SelectedItems.CollectionChanged += RaiseDokumentOeffnenCanExecuteChanged;
        SelectedItems.CollectionChanged += RaiseDokumentSpeichernUnterCanExecuteChanged;
        SelectedItems.CollectionChanged += RaiseDokumentBearbeitenCanExecuteChanged;
        SelectedItems.CollectionChanged += RaiseDokumentLoeschenCanExecuteChanged;
        SelectedItems.CollectionChanged += RaiseDokumentErsetzenCanExecuteChanged;

        // ThreadOption.UIThread makes the handler run on the UI thread, where it raises
        // PropertyChanged and executes the grid command.
        eventAggregator.GetEvent<DokumenteFilterChangedEvent>().Subscribe(DokumentlisteFilterChanged, ThreadOption.UIThread);
        // Also reloads through the base class whenever the selected plant node changes.
        SubscribeForReload<Core.Events.SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public bool IsFilterInitialized => _filter is not null;

    private void DokumentlisteFilterChanged(DokumenteFilterChangedEventArgs args)
    {
        // The filter is stored before the notification so that bindings reading
        // IsFilterInitialized already see true.
        _filter = args;

        RaisePropertyChanged(nameof(IsFilterInitialized));

        UpdateGridCommand.Execute();
    }

    protected override async Task LoadDataFromBackend(bool alwaysLoadAll = false)
    {
        // Without a filter there are no values for the query parameters, so nothing is requested
        // and Items stays as it is.
        if (_filter is null)
        {
            return;
        }

        // Likewise no request is made while no plant node or subnode is selected.
        if (!_anlageBaumInfoService.SelectedAnlageOrUnterknotenId.HasValue)
        {
            return;
        }

        // The purpose values are turned into an immutable set, so a purpose listed twice is sent
        // only once as filterVerwendungszweck.
        string url = "dokumente/dokument"
                     .SetQueryParam("bereichId", _anlageBaumInfoService.SelectedBereichAuswahlId)
                     .SetQueryParam("anlageKnotenId", _anlageBaumInfoService.SelectedAnlageOrUnterknotenId.Value)
                     .SetQueryParam("isOnlyAktuellerAnlageKnoten", _filter.IsOnlyAktuellerAnlageKnoten)
                     .SetQueryParam("filterDatumVon", _filter.FilterdatumVon)
                     .SetQueryParam("filterDatumBis", _filter.FilterdatumBis)
                     .SetQueryParamEnum("filterVerwendungszweck", _filter.Verwendungszweck.ToImmutableHashSet());
        // LoadAllHelper extends the url according to alwaysLoadAll.
        url = LoadAllHelper.AppendLoadAllParameter(url, alwaysLoadAll);

        // The backend result replaces Items as a whole.
        Items = await _sambesiBackendClient.GetAsync<DokumentListDto>(url, CancellationToken);
    }

    private bool CanOpenDokument()
    {
        // Opening needs the read policy and exactly one selected row; with zero or several rows
        // the command is disabled.
        return _benutzerInfoService.IsPolicyAllowed("CanReadDokumente")
               && SelectedDtos.Count() == 1;
    }

    private async Task OpenDokumentAsync()
    {
        // Relies on CanOpenDokument having required exactly one selected row.
        DokumentListDto selectedDokumentForOpenHydrateStringLocalized = SelectedDtos.First();

        // The access route is built from purpose and id, e.g. a row with Id 42 gives
        // dokumente/dokument/{Verwendungszweck}/42 with the purpose's text in between.
        DokumentAccessDto dokument = await _sambesiBackendClient.GetSingleAsync<DokumentAccessDto>(
            $"dokumente/dokument/{selectedDokumentForOpenHydrateStringLocalized.Verwendungszweck}/{selectedDokumentForOpenHydrateStringLocalized.Id}", CancellationToken);

        await _dokumenteService.OpenDokumentAsync(dokument);
    }

    /// <summary>
    /// Abspeichern ist nur für Typ = Datei möglich,
    /// es wird der Dialog "Speichern unter" angeboten
    /// </summary>
    private bool CanSaveFile()
    {
        // All is true for an empty selection, so the Any check keeps the command disabled when
        // nothing is selected.
        return SelectedDtos.All(d => d.DokumentArt == EDokumentArt.Datei)
               && SelectedDtos.Any();
    }

    private async Task SaveFileAsync()
    {
        List<DokumentAccessDto> dokumentAccessDto = [];
        // One request per selected row, awaited in turn, so the list keeps selection order; an
        // exception from one request ends the method before the dialog is shown.
        foreach (DokumentListDto dokument in SelectedDtos)
        {
            DokumentAccessDto dokumentDownload = await _sambesiBackendClient.GetSingleAsync<DokumentAccessDto>(
                $"dokumente/dokument/{dokument.Verwendungszweck}/{dokument.Id}", CancellationToken);

            dokumentAccessDto.Add(dokumentDownload);
        }
        await _dokumenteService.ShowSaveAsDialogAsync(dokumentAccessDto);
    }

    private bool CanEditDokument()
    {
        // Count is checked first so that the short-circuit keeps Single from throwing on zero or
        // several rows.
        return SelectedDtos.Count() == 1
               && _benutzerInfoService.IsPolicyAllowed(SelectedDtos.Single().Verwendungszweck.MapToWritePolicy());
    }

    private void EditDokument()
    {
        DokumentListDto dokument = SelectedDtos.Single();
        
        // Rows of kind Url open the link editor; every other kind opens the document editor.
        NavigationOptions navigationOption = dokument.DokumentArt == EDokumentArt.Url
            ? NavigationOptions.ForEdit<EditLink>(dokument.Id, "MainRegion")
            : NavigationOptions.ForEdit<EditDokument>(dokument.Id, "MainRegion");

        // The purpose is passed along as a navigation parameter named "Verwendungszweck".
        _navigator.Navigate(navigationOption.WithNavigationParameter(nameof(DokumentListDto.Verwendungszweck), dokument.Verwendungszweck));
    }

    private bool CanReplaceDokument()
    {
        // Replacing is only offered for a single file row whose purpose maps to a write policy the
        // user holds.
        return SelectedDtos.Count() == 1
               && SelectedDtos.Single().DokumentArt == EDokumentArt.Datei
               && _benutzerInfoService.IsPolicyAllowed(SelectedDtos.Single().Verwendungszweck.MapToWritePolicy());
    }

    private async Task ReplaceDokumentAsync()
    {
        DokumentListDto dto = SelectedDtos.Single();
        // The backend returns the reasons that block a replacement; an empty list means the
        // replacement may proceed.
        List<ValueDto<string>> meldungen = [.. await _sambesiBackendClient.GetListAsync<ValueDto<string>>($"dokumente/dokument/{dto.Id}/checkreplacerestriction", CancellationToken)];
        if (meldungen.Any())
        {
            // All reasons are shown together, one per line, and no navigation happens.
            await _messageBoxController.ShowErrorAsync(string.Join(Environment.NewLine, meldungen.Select(r => r.Value)));
        }
        else
        {
            NavigationOptions navigationOption = NavigationOptions.ForEdit<ReplaceDokument>(dto.Id, "MainRegion");
            _navigator.Navigate(navigationOption);
        }
    }

    private bool CanDeleteDokument()
    {
        // Each selected row's purpose must map to a granted write policy; Any keeps an empty
        // selection from passing the All check.
        return SelectedDtos.Any()
               && SelectedDtos.All(d => _benutzerInfoService.IsPolicyAllowed(d.Verwendungszweck.MapToWritePolicy()));
    }

    private async Task DeleteDokumenteAsync()
    {
        // A copy of the selection is taken so that the loop and the later count are not affected
        // by selection changes during the awaits.
        List<DokumentListDto> selectedDtos = [.. SelectedDtos];

        // Chooses the singular or plural confirmation text from the number of selected rows.
        string frageDelete = selectedDtos.Count == 1
            ? _stringLocalizer["DialogMessageDeleteDokument"]
            : _stringLocalizer["DialogMessageDeleteDokumente"];

        if (!await _messageBoxController.AskQuestionWithYesNoAsync(frageDelete))
        {
            return;
        }

        List<string> fehler = [];

        foreach (DokumentListDto dokument in selectedDtos)
        {
            // Only ValidationException is caught here, so one rejected document does not stop the
            // others; any other exception ends the loop.
            try
            {
                string url = _dokumenteService.GetEndpointForDelete(dokument.Verwendungszweck, dokument.VerknuepfteId, dokument.Id);

                await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
            }
            catch (ValidationException e)
            {
                _logger.LogInformation(e, "Dokument {dokumentId} konnte nicht gelöscht werden", dokument.Id);
                // A single exception can contribute several messages, so fehler counts messages
                // rather than documents.
                fehler.AddRange(e.GetAllMessages());
            }
        }

        if (fehler.Count > 0)
        {
            await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageNichtAlleDokumenteKonntenGeloeschtWerden"] + Environment.NewLine + string.Join(Environment.NewLine, fehler));

            // Compares the message count with the row count: with three rows and three messages
            // the method returns without updating the grid.
            if (fehler.Count == selectedDtos.Count)
            {
                return;
            }
        }

        // Reached when nothing failed or fewer messages than rows were collected, and refreshes
        // the grid.
        UpdateGridCommand.Execute();
    }

    /// <summary>
    /// The event arguments are ignored; any kind of collection change just re-queries the command.
    /// </summary>
    private void RaiseDokumentOeffnenCanExecuteChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DokumentOeffnenCommand.RaiseCanExecuteChanged();
    }

    private void RaiseDokumentSpeichernUnterCanExecuteChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DokumentSpeichernUnterCommand.RaiseCanExecuteChanged();
    }

    private void RaiseDokumentBearbeitenCanExecuteChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DokumentBearbeitenCommand.RaiseCanExecuteChanged();
    }

    private void RaiseDokumentLoeschenCanExecuteChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DokumentLoeschenCommand.RaiseCanExecuteChanged();
    }

    private void RaiseDokumentErsetzenCanExecuteChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        DokumentErsetzenCommand.RaiseCanExecuteChanged();
    }
}
