/*
 * Holds the time filter for the Betriebsbuch list and publishes the chosen date range through the
 * Prism event aggregator. On construction it starts loading today's date from the backend, then
 * selects the last-month preset and prefills the date pickers. Choosing a preset recomputes the
 * bounds and publishes at once. The manual range option only enables the pickers and waits for the
 * apply command, which allows only a complete, ordered range.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Enums;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public class BetriebsbuchListeFilterVm : RegionMemberViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// The setter of the matching property recomputes the bounds and publishes them.
    /// </summary>
    private ERadioButtonBetriebsbuchListeZeitfilter _radioButtonZeitFilterModus;

    /// <summary>
    /// Date fetched from the backend, from which every preset range is derived; it holds the
    /// default value until InitializeAsync has set it.
    /// </summary>
    private DateTime _heute;

    /// <summary>
    /// Bounds that are actually published, separate from the Gui fields that the pickers edit.
    /// </summary>
    private DateTime _filterDatumBis;
    private DateTime _filterDatumVon;

    /// <summary>
    /// Nullable because a picker can be cleared; CanFilterAnwenden blocks applying while either
    /// value is null.
    /// </summary>
    private DateTime? _filterDatumBisGui;
    private DateTime? _filterDatumVonGui;

    private bool _isZeitbereichDatumsAuswahlEnabled;

    public BetriebsbuchListeFilterVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;

        // Observing these properties re-evaluates CanFilterAnwenden whenever the mode or a picker
        // date changes.
        FilterAnwendenCommand = commandCreator.CreateCommand(FilterAnwenden, CanFilterAnwenden)
                                              .ObservesProperty(() => RadioButtonZeitFilterModus)
                                              .ObservesProperty(() => FilterDatumVonGui)
                                              .ObservesProperty(() => FilterDatumBisGui);

        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        InitializeAsyncCommand.Execute();
    }

    private async Task InitializeAsync()
    {
        // This has to run before the mode is set below, because the mode setter immediately
        // computes bounds from _heute and publishes them.
        _heute = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today",
            CancellationToken)).Date;

        RadioButtonZeitFilterModus = ERadioButtonBetriebsbuchListeZeitfilter.LetzterMonat;
        // Prefills the pickers with the last-month span, e.g. today 15 May gives 15 April to 15
        // May, so switching to Zeitbereich starts from that range.
        FilterDatumBisGui = _heute;
        FilterDatumVonGui = _heute.AddMonths(-1);
    }

    public DelegateCommand FilterAnwendenCommand { get; }
    private DelegateCommand InitializeAsyncCommand { get; }

    public ERadioButtonBetriebsbuchListeZeitfilter
        RadioButtonZeitFilterModus
    {
        get => _radioButtonZeitFilterModus;
        set
        {
            SetProperty(ref _radioButtonZeitFilterModus, value);
            // This runs even when the value is unchanged, because the result of SetProperty is
            // ignored, so re-selecting a preset publishes again.
            UpdatePropertiesAndVisibilities();
        }
    }

    public DateTime?
        FilterDatumBisGui
    {
        get => _filterDatumBisGui;
        set => SetProperty(ref _filterDatumBisGui, value);
    }

    public DateTime?
        FilterDatumVonGui
    {
        get => _filterDatumVonGui;
        set => SetProperty(ref _filterDatumVonGui, value);
    }

    public bool IsZeitbereichDatumsAuswahlEnabled
    {
        get => _isZeitbereichDatumsAuswahlEnabled;
        private set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
    }

    private bool CanFilterAnwenden()
    {
        // Only a manual range needs checking: e.g. Von 10 March with Bis 5 March is rejected,
        // while the same day on both sides is allowed.
        if (RadioButtonZeitFilterModus != ERadioButtonBetriebsbuchListeZeitfilter.Zeitbereich) return true;
        if (FilterDatumVonGui == null || FilterDatumBisGui == null) return false;
        return FilterDatumVonGui.Value <= FilterDatumBisGui.Value;
    }

    private void FilterAnwenden()
    {
        // Outside Zeitbereich the preset bounds are already set, so they are simply published
        // again.
        if (RadioButtonZeitFilterModus == ERadioButtonBetriebsbuchListeZeitfilter.Zeitbereich)
        {
            _filterDatumVon = FilterDatumVonGui!.Value;
            _filterDatumBis = FilterDatumBisGui!.Value;
        }

        PublishBetriebsbuchListeFilterChangedEvent();
    }

    private void PublishBetriebsbuchListeFilterChangedEvent()
    {
        // Only the upper bound goes through EndOfDay; the lower bound is sent unchanged.
        _eventAggregator.GetEvent<BetriebsbuchListeFilterChangedEvent>()
                        .Publish(new BetriebsbuchListeFilterChangedEventArgs(_filterDatumVon,
                            _filterDatumBis.EndOfDay()));
    }

    private void UpdatePropertiesAndVisibilities()
    {
        switch (RadioButtonZeitFilterModus)
        {
            case ERadioButtonBetriebsbuchListeZeitfilter.LetzteWoche:
                _filterDatumVon = _heute.AddDays(-7);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                PublishBetriebsbuchListeFilterChangedEvent();
                break;

            case ERadioButtonBetriebsbuchListeZeitfilter.LetzterMonat:
                _filterDatumVon = _heute.AddMonths(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                PublishBetriebsbuchListeFilterChangedEvent();
                break;

            case ERadioButtonBetriebsbuchListeZeitfilter.LetztesJahr:
                _filterDatumVon = _heute.AddYears(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                PublishBetriebsbuchListeFilterChangedEvent();
                break;

            // Nothing is published here, because a manual range is sent only through
            // FilterAnwendenCommand.
            case ERadioButtonBetriebsbuchListeZeitfilter.Zeitbereich:
                IsZeitbereichDatumsAuswahlEnabled = true;
                break;

            case ERadioButtonBetriebsbuchListeZeitfilter.Unbegrenzt:
                // MinValue and MaxValue span the whole DateTime range.
                _filterDatumVon = DateTime.MinValue;
                _filterDatumBis = DateTime.MaxValue;
                IsZeitbereichDatumsAuswahlEnabled = false;
                PublishBetriebsbuchListeFilterChangedEvent();
                break;

            default:
                // Reached only for a value outside the declared enum members, e.g. an integer cast
                // to the enum.
                throw new ArgumentOutOfRangeException();
        }
    }
}
