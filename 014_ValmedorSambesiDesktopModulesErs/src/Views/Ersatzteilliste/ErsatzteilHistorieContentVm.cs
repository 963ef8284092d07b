/*
 * Loads the usage history of one spare-part definition for the history tab. Two inputs gate the
 * load: the definition id, set through the property, and the period, received through
 * ErsatzteilHistorieFilterChangedEvent; a change to either reloads the grid. The request carries
 * the period as filterDatumVon and filterDatumBis plus the load-all option. The event instance is
 * kept so that Destroy can end the subscription.
 */
using System.Collections.ObjectModel;
using Flurl;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// History tab of the spare-part detail: the task executions that used the part, within the period of the
/// history filter. Nothing is loaded before both the part and a filter period are known.
/// </summary>
public class ErsatzteilHistorieContentVm : IncrementalListViewModel<ErsatzteilHistorieListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    /// <summary>
    /// The event is kept rather than looked up again, so Destroy unsubscribes from the same
    /// instance it subscribed to.
    /// </summary>
    private readonly ErsatzteilHistorieFilterChangedEvent _filterChangedEvent;
    /// <summary>
    /// Stays null until the first filter event, and no load happens before then.
    /// </summary>
    private ErsatzteilHistorieFilterChangedEventArgs? _filter;
    private int _selectedErsatzteilDefinitionId;

    public ErsatzteilHistorieContentVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator)
        : base(commandCreator, commandCreatorAsync, coreLocalizer)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _filterChangedEvent = eventAggregator.GetEvent<ErsatzteilHistorieFilterChangedEvent>();
        _filterChangedEvent.Subscribe(ErsatzteilHistorieFilterChanged);
    }

    public int SelectedErsatzteilDefinitionId
    {
        get => _selectedErsatzteilDefinitionId;
        set
        {
            SetProperty(ref _selectedErsatzteilDefinitionId, value);
            // Reloads on every set, even when the value is unchanged, because the result of
            // SetProperty is ignored.
            UpdateGridCommand.Execute();
        }
    }

    private void ErsatzteilHistorieFilterChanged(ErsatzteilHistorieFilterChangedEventArgs args)
    {
        // Keeps the whole args object, and each later load reads its dates.
        _filter = args;
        UpdateGridCommand.Execute();
    }

    protected override async Task<ObservableCollection<ErsatzteilHistorieListDto>> LoadDataFromBackendAsync(bool alwaysLoadAll)
    {
        // Either gate still open, no period yet or id 0, returns an empty list without a backend
        // call.
        if (_filter is null || SelectedErsatzteilDefinitionId == 0)
            return new ObservableCollection<ErsatzteilHistorieListDto>();

        // For example, id 4 gives ersatzteile/ersatzteildefinition/4/historie with both filter
        // dates as query parameters, and LoadAllHelper then applies alwaysLoadAll.
        var url = $"ersatzteile/ersatzteildefinition/{SelectedErsatzteilDefinitionId}/historie"
            .SetQueryParam("filterDatumVon", _filter.FilterdatumVon)
            .SetQueryParam("filterDatumBis", _filter.FilterdatumBis);
        url = LoadAllHelper.AppendLoadAllParameter(url, alwaysLoadAll);

        return await _sambesiBackendClient.GetAsync<ErsatzteilHistorieListDto>(url, CancellationToken);
    }

    /// <summary>
    /// Ends the filter subscription when the detail closes.
    /// </summary>
    public override void Destroy()
    {
        // Unsubscribes before the base teardown, so no later filter event reaches this view model.
        _filterChangedEvent.Unsubscribe(ErsatzteilHistorieFilterChanged);
        base.Destroy();
    }
}
