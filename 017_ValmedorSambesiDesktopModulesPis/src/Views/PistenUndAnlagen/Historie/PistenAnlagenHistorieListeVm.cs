/*
 * Incremental list view model that loads the status history of slopes and installations from the
 * backend, limited to the selected area, the selected node and a date range. The date range comes
 * only from PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent. Until the first such
 * event, IsFilterInitialized stays false and LoadDataFromBackend returns without a request. A
 * filter event, or a navigation to the view, runs UpdateGridCommand.
 * SelectedAnlageKnotenChangedEvent is registered through SubscribeForReload.
 */
using System.Threading.Tasks;
using Flurl;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie;

public class PistenAnlagenHistorieListeVm
    : ContainerIncrementalListViewModel<PistenStatusListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    /// <summary>
    /// This holds the last filter received. It stays null until the first filter event arrives.
    /// </summary>
    private PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs? _filter;

    public PistenAnlagenHistorieListeVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        IEventAggregator eventAggregator,
        IUiStateManager uiStateManager)
        : base(commandCreator, commandCreatorAsync, coreLocalizer, navigator, anlageBaumInfoService, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);

        eventAggregator
            .GetEvent<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent>()
            .Subscribe(PistenAnlagenHistorieFilterChanged);
    }

    /// <summary>
    /// This is computed from _filter, so it has no setter that could raise change notification on
    /// its own.
    /// </summary>
    public bool IsFilterInitialized => _filter is not null;

    private void PistenAnlagenHistorieFilterChanged(
        PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs args)
    {
        _filter = args;
        // The notification is raised by hand because assigning _filter does not notify for the
        // computed property.
        RaisePropertyChanged(nameof(IsFilterInitialized));

        UpdateGridCommand.Execute();
    }

    protected override async Task LoadDataFromBackend(bool alwaysLoadAll = false)
    {
        // Kein Filter vorhanden -> es wurde noch kein Radiobutton angeklickt, somit soll auch nichts geladen werden
        if (_filter is null)
        {
            return;
        }

        // The parameters set to null are removed from the query. A node id of 0 or less becomes
        // null, so the request has no anlageKnotenId and is not limited to one node.
        var url = $"pistenrettungsdienst/pistenstatus/historie"
            .SetQueryParam(
                    "bereichId",
                    _anlageBaumInfoService.SelectedBereichAuswahlId,
                    NullValueHandling.Remove)
                .SetQueryParam(
                    "anlageKnotenId",
                    _anlageBaumInfoService.SelectedAnlageOrUnterknotenId > 0
                        ? _anlageBaumInfoService.SelectedAnlageOrUnterknotenId
                        : null,
                    NullValueHandling.Remove)
                .SetQueryParam(
                    "filterDatumVon",
                    _filter.FilterdatumVon,
                    NullValueHandling.Remove)
                .SetQueryParam(
                    "filterDatumBis",
                    _filter.FilterdatumBis,
                    NullValueHandling.Remove);
        // The alwaysLoadAll flag goes to LoadAllHelper, and the URL it returns is the one
        // requested.
        url = LoadAllHelper.AppendLoadAllParameter(url, alwaysLoadAll);

        // Items is replaced by the whole response, and the base class CancellationToken is passed
        // to the request.
        Items = await _sambesiBackendClient.GetAsync<PistenStatusListDto>(url, CancellationToken);
    }
    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        // The grid refreshes on every navigation to the view. Without a filter, the load still
        // returns early.
        UpdateGridCommand.Execute();
    }
}
