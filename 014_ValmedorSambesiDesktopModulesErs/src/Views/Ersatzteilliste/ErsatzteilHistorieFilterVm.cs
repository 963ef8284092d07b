/*
 * Lets the user pick a time window for a spare-part history and publishes the chosen start and end
 * dates through the event aggregator. The constructor starts an async initialization that fetches
 * today's date from the backend, selects the last-year window and applies it once. Picking a
 * preset mode recomputes the internal range from that date. Only the free range mode takes its
 * dates from the two picker properties. The apply command re-checks its can-execute state whenever
 * the mode or a picker changes.
 */
#region Using Directives

using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Enums;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

#endregion

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class ErsatzteilHistorieFilterVm : RegionMemberViewModel
{
    #region Fields

    private ERadioButtonHistorieZeitfilter _radioButtonZeitFilterModus;
    private bool _isZeitbereichDatumsAuswahlEnabled;

    /// <summary>
    /// Internal range that is actually published. It is kept apart from the picker values so that
    /// presets never overwrite what the user typed.
    /// </summary>
    private DateTime _filterDatumBis;
    private DateTime _filterDatumVon;

    private DateTime? _filterDatumBisGui;
    private DateTime? _filterDatumVonGui;

    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Backend-supplied current date, the base for every preset window. It holds the default
    /// DateTime until InitializeAsync has received the reply.
    /// </summary>
    private DateTime _heute;
    private readonly ISambesiBackendClient _sambesiBackendClient;

    #endregion

    #region Constructors

    public ErsatzteilHistorieFilterVm(CommandCreator commandCreator,
                                      CommandCreatorAsync commandCreatorAsync,
                                      IEventAggregator eventAggregator,
                                      ISambesiBackendClient sambesiBackendClient)
    {
        _eventAggregator = eventAggregator;
        _sambesiBackendClient = sambesiBackendClient;

        // Observing these three properties makes the command re-query CanFilterAnwenden, so the
        // apply button follows the user's edits.
        FilterAnwendenCommand = commandCreator
                               .CreateCommand(FilterAnwenden, CanFilterAnwenden)
                               .ObservesProperty(() => RadioButtonZeitFilterModus)
                               .ObservesProperty(() => FilterDatumVonGui)
                               .ObservesProperty(() => FilterDatumBisGui);

        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);

        // Fired from the constructor, so initialization runs without a caller having to start it.
        InitializeAsyncCommand.Execute();

        _eventAggregator.GetEvent<DestroySidebarAndResetVmFromTabEvent>().Subscribe(DestroyFilter);
    }

    #endregion

    #region Properties

    public DelegateCommand FilterAnwendenCommand { get; }
    public DelegateCommand InitializeAsyncCommand { get; }

    public ERadioButtonHistorieZeitfilter RadioButtonZeitFilterModus
    {
        get => _radioButtonZeitFilterModus;
        set
        {
            SetProperty(ref _radioButtonZeitFilterModus, value);
            // Runs after every assignment, including the one in InitializeAsync, so the internal
            // range always matches the selected mode.
            UpdatePropertiesAndVisibilities();
        }
    }

    public DateTime? FilterDatumBisGui
    {
        get => _filterDatumBisGui;
        set => SetProperty(ref _filterDatumBisGui, value);
    }

    public DateTime? FilterDatumVonGui
    {
        get => _filterDatumVonGui;
        set => SetProperty(ref _filterDatumVonGui, value);
    }

    public bool IsZeitbereichDatumsAuswahlEnabled
    {
        get => _isZeitbereichDatumsAuswahlEnabled;
        set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
    }

    #endregion

    #region Methods

    private async Task InitializeAsync()
    {
        _heute = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today",
                                                                      CancellationToken)).Date;

        // Setting the mode already computes the last-year range through
        // UpdatePropertiesAndVisibilities; the next two lines assign the same values again.
        RadioButtonZeitFilterModus = ERadioButtonHistorieZeitfilter.LetztesJahr;

        _filterDatumVon = _heute.AddYears(-1);
        _filterDatumBis = _heute;

        // The pickers are prefilled with the same window, so switching to the free range mode
        // starts from the current one-year span.
        FilterDatumVonGui = _heute.AddYears(-1);
        FilterDatumBisGui = _heute;

        // Publishes the initial range so the history appears without user action.
        FilterAnwendenCommand.Execute();
    }

    private void UpdatePropertiesAndVisibilities()
    {
        switch (RadioButtonZeitFilterModus)
        {
            case ERadioButtonHistorieZeitfilter.LetzteWoche:
                _filterDatumVon = _heute.AddDays(-7);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonHistorieZeitfilter.LetzterMonat:
                // AddMonths clamps to the shorter month, so the 31st of a month yields the last
                // day of the preceding month when that month has fewer days.
                _filterDatumVon = _heute.AddMonths(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonHistorieZeitfilter.LetztesJahr:
                _filterDatumVon = _heute.AddYears(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            // Leaves the internal range untouched; the picker dates are copied into it only when
            // FilterAnwenden runs.
            case ERadioButtonHistorieZeitfilter.Zeitbereich:
                IsZeitbereichDatumsAuswahlEnabled = true;
                break;
            case ERadioButtonHistorieZeitfilter.Unbegrenzt:
                // MinValue and MaxValue serve as open bounds for the unlimited mode.
                _filterDatumVon = DateTime.MinValue;
                _filterDatumBis = DateTime.MaxValue;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            default:
                // Any enum value not handled above throws, and it does so from inside the property
                // setter.
                throw new ArgumentOutOfRangeException();
        }
    }

    private bool CanFilterAnwenden()
    {
        if (RadioButtonZeitFilterModus == ERadioButtonHistorieZeitfilter.Zeitbereich)
        {
            if (FilterDatumVonGui is null || FilterDatumBisGui is null)
                return false;

            // Equal dates pass this check, which allows a one-day range.
            if (FilterDatumVonGui > FilterDatumBisGui)
                return false;
        }

        return true;
    }

    private void FilterAnwenden()
    {
        if (RadioButtonZeitFilterModus == ERadioButtonHistorieZeitfilter.Zeitbereich)
        {
            // In free range mode the picker dates replace the internal range; the can-execute
            // check requires both pickers to be set and in order.
            _filterDatumVon = FilterDatumVonGui!.Value;
            _filterDatumBis = FilterDatumBisGui!.Value;
        }

        _eventAggregator.GetEvent<ErsatzteilHistorieFilterChangedEvent>()
                        .Publish(new ErsatzteilHistorieFilterChangedEventArgs(_filterDatumVon,
                                                                              _filterDatumBis.EndOfDay()));
    }

    private void DestroyFilter()
    {
        // Clearing KeepAlive is this view model's only reaction to the destroy-and-reset event
        // subscribed in the constructor.
        KeepAlive = false;
    }

    #endregion
}
