/*
 * Time filter behind the slope and lift history sidebar. A radio mode picks last week, last month,
 * last year, a custom range or no limit, and the apply command publishes the resulting Von/Bis
 * pair through PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent. Setting the mode
 * computes the relative bounds at once from the server's day, while a custom range is read from
 * the picker properties only when the filter is applied. The constructor starts loading the
 * server's day, which also presets the pickers to the past year.
 */
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Enums;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Allgemein;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie;

/// <summary>
/// Time filter of the slope and lift status history. No period is picked at the start, so the history list
/// loads nothing until the user picks one and applies it.
/// </summary>
public class PistenAnlagenHistorieListeFilterVm : RegionMemberViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private readonly ISambesiBackendClient _sambesiBackendClient;

    private ERadioButtonPistenAnlagenHistorieZeitfilter _radioButtonZeitFilterModus;
    private bool _isZeitbereichDatumsAuswahlEnabled;
    /// <summary>
    /// _filterDatumVon and _filterDatumBis hold the bounds that get published; the Gui pair holds
    /// what the date pickers edit.
    /// </summary>
    private DateTime _filterDatumVon;
    private DateTime _filterDatumBis;
    private DateTime? _filterDatumVonGui;
    private DateTime? _filterDatumBisGui;
    /// <summary>
    /// The server's day from InitializeAsync; it stays default(DateTime) until that call returns.
    /// </summary>
    private DateTime _heute;

    public PistenAnlagenHistorieListeFilterVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IEventAggregator eventAggregator,
        ISambesiBackendClient sambesiBackendClient)
    {
        _eventAggregator = eventAggregator;
        _sambesiBackendClient = sambesiBackendClient;

        FilterAnwendenCommand = commandCreator
            .CreateCommand(FilterAnwenden, CanFilterAnwenden)
            .ObservesProperty(() => RadioButtonZeitFilterModus)
            .ObservesProperty(() => FilterDatumVonGui)
            .ObservesProperty(() => FilterDatumBisGui);

        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        // Executed from the constructor; DelegateCommand.Execute returns void, so the constructor
        // does not wait for today's date to arrive.
        InitializeAsyncCommand.Execute();
    }

    public DelegateCommand FilterAnwendenCommand { get; }
    public DelegateCommand InitializeAsyncCommand { get; }

    public ERadioButtonPistenAnlagenHistorieZeitfilter RadioButtonZeitFilterModus
    {
        get => _radioButtonZeitFilterModus;
        set
        {
            SetProperty(ref _radioButtonZeitFilterModus, value);
            // Runs even when SetProperty reports no change, recomputing the relative bounds from
            // _heute.
            UpdatePropertiesAndVisibilities();
        }
    }

    public DateTime? FilterDatumVonGui
    {
        get => _filterDatumVonGui;
        set => SetProperty(ref _filterDatumVonGui, value);
    }

    public DateTime? FilterDatumBisGui
    {
        get => _filterDatumBisGui;
        set => SetProperty(ref _filterDatumBisGui, value);
    }

    public bool IsZeitbereichDatumsAuswahlEnabled
    {
        get => _isZeitbereichDatumsAuswahlEnabled;
        set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
    }

    /// <summary>
    /// Today's date comes from the backend, so the relative periods start from the server's day.
    /// </summary>
    private async Task InitializeAsync()
    {
        _heute = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken)).Date;

        // Presets the custom range from one year before the server's day up to that day; only the
        // Zeitbereich mode reads these values.
        FilterDatumVonGui = _heute.AddYears(-1);
        FilterDatumBisGui = _heute;
    }

    private void UpdatePropertiesAndVisibilities()
    {
        switch (RadioButtonZeitFilterModus)
        {
            case ERadioButtonPistenAnlagenHistorieZeitfilter.LetzteWoche:
                // Relative periods are fixed when the mode is set and counted from _heute;
                // LetzteWoche yields seven days back up to today.
                _filterDatumVon = _heute.AddDays(-7);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonPistenAnlagenHistorieZeitfilter.LetzterMonat:
                _filterDatumVon = _heute.AddMonths(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonPistenAnlagenHistorieZeitfilter.LetztesJahr:
                _filterDatumVon = _heute.AddYears(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonPistenAnlagenHistorieZeitfilter.Zeitbereich:
                // Only enables the date pickers; the bounds are taken from FilterDatumVonGui and
                // FilterDatumBisGui when the filter is applied.
                IsZeitbereichDatumsAuswahlEnabled = true;
                break;
            case ERadioButtonPistenAnlagenHistorieZeitfilter.Unbegrenzt:
                // Unbegrenzt uses the widest range DateTime allows.
                _filterDatumVon = DateTime.MinValue;
                _filterDatumBis = DateTime.MaxValue;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            default:
                // Reached for a value outside the enum; SetProperty has already stored the new
                // mode when this throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Nothing can be applied before a period is picked; a custom range needs both dates, Von not after Bis.
    /// </summary>
    private bool CanFilterAnwenden()
    {
        if (!Enum.IsDefined(RadioButtonZeitFilterModus))
            return false;

        if (RadioButtonZeitFilterModus == ERadioButtonPistenAnlagenHistorieZeitfilter.Zeitbereich)
            return FilterDatumVonGui is not null && FilterDatumBisGui is not null && FilterDatumVonGui <= FilterDatumBisGui;

        return true;
    }

    private void FilterAnwenden()
    {
        // Custom dates are copied only here, so editing the pickers without applying leaves the
        // list unchanged.
        if (RadioButtonZeitFilterModus == ERadioButtonPistenAnlagenHistorieZeitfilter.Zeitbereich)
        {
            _filterDatumVon = FilterDatumVonGui!.Value;
            _filterDatumBis = FilterDatumBisGui!.Value;
        }

        // Subscribers receive the stored bounds with Bis passed through EndOfDay and Von
        // unchanged.
        _eventAggregator.GetEvent<PistenRettungsdienstPistenAnlagenHistorieFilterChangedEvent>()
            .Publish(new PistenRettungsdienstPistenAnlagenHistorieFilterChangedEventArgs(_filterDatumVon, _filterDatumBis.EndOfDay()));
    }
}
