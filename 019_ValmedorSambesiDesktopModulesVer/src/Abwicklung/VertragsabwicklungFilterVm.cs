/*
 * Holds a status selection and an optional Faelligkeitsdatum range, and publishes them as a
 * VertragsabwicklungFilterChangedEvent through the event aggregator. A status checkbox change
 * publishes at once. A date range is sent only while the date filter is on, and then only through
 * FilterAnwendenCommand. Turning the date filter off publishes at once without dates. Construction
 * starts InitializeAsync, which sets the range to the backend's current year and preselects
 * Geplant and InAbwicklung.
 */
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;
using System.Collections.Immutable;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;


namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public class VertragsabwicklungFilterVm : ContentViewModel
{
    private readonly  IEventAggregator                _eventAggregator;
    private readonly  ISambesiBackendClient           _sambesiBackendClient;
    private           bool                            _filterByFaelligkeitsdatum;
    private           DateTime?                       _filterDatumVon;
    private           DateTime?                       _filterDatumBis;
    /// <summary>
    /// Backing store for the three FilterByStatus flags; as a set, adding an already present status
    /// changes nothing.
    /// </summary>
    private readonly  ISet<EAbwicklungStatusTyp>      _selectedAbwicklungStatusFilter = new HashSet<EAbwicklungStatusTyp>();

    public VertragsabwicklungFilterVm(CommandCreator                      commandCreator,
                                      CommandCreatorAsync                 commandCreatorAsync,
                                      IEventAggregator                    eventAggregator,
                                      ISambesiBackendClient               sambesiBackendClient) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        _sambesiBackendClient = sambesiBackendClient;

        // ObservesProperty makes the command re-check CanFilterAnwenden whenever the date flag or
        // either bound date changes.
        FilterAnwendenCommand = commandCreator.CreateCommand(FilterAnwenden, CanFilterAnwenden)
                                              .ObservesProperty(() => FilterByFaelligkeitsdatum)
                                              .ObservesProperty(() => FilterDatumVon)
                                              .ObservesProperty(() => FilterDatumBis);
        // Executed in the constructor, so the defaults load without any user action.
        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        InitializeAsyncCommand.Execute();
    }

    public DelegateCommand FilterAnwendenCommand { get; }
    public DelegateCommand InitializeAsyncCommand { get; }

    /// <summary>
    /// Each status flag reads membership in the set, and every assignment publishes the event, even
    /// when the value does not change.
    /// </summary>
    public bool FilterByStatusGeplant
    {
        get => _selectedAbwicklungStatusFilter.Contains(EAbwicklungStatusTyp.Geplant);
        set => SetAbwicklungStatusFilter(EAbwicklungStatusTyp.Geplant, value);
    }

    public bool FilterByStatusInAbwicklung
    {
        get => _selectedAbwicklungStatusFilter.Contains(EAbwicklungStatusTyp.InAbwicklung);
        set => SetAbwicklungStatusFilter(EAbwicklungStatusTyp.InAbwicklung, value);
    }

    public bool FilterByStatusErledigt
    {
        get => _selectedAbwicklungStatusFilter.Contains(EAbwicklungStatusTyp.Erledigt);
        set => SetAbwicklungStatusFilter(EAbwicklungStatusTyp. Erledigt, value);
    }

    public bool FilterByFaelligkeitsdatum
    {
        get => _filterByFaelligkeitsdatum;
        set
        {
            SetProperty(ref _filterByFaelligkeitsdatum, value);
            // Switching off publishes right away so subscribers drop the date restriction;
            // switching on publishes nothing until the apply command runs. Each false assignment
            // publishes, even a repeated one.
            if (value == false)
            {
                PublishVertragsabwicklungFilterChangedEvent();
            }
        }
    }

    public DateTime? FilterDatumVon
    {
        get => _filterDatumVon;
        set => SetProperty(ref _filterDatumVon, value);
    }

    public DateTime? FilterDatumBis
    {
        get => _filterDatumBis;
        set => SetProperty(ref _filterDatumBis, value);
    }

    /// <summary>
    /// Raises no PropertyChanged for the matching flag property; only the event is published.
    /// </summary>
    private void SetAbwicklungStatusFilter(EAbwicklungStatusTyp status, bool shouldContain)
    {
        if (shouldContain)
            _selectedAbwicklungStatusFilter.Add(status);
        else _selectedAbwicklungStatusFilter.Remove(status);
        PublishVertragsabwicklungFilterChangedEvent();
    }

    private async Task InitializeAsync()
    {
        // Only the year of the backend's current date is used: for a date in year N, the range
        // becomes 1 January to 31 December of N.
        var jahr = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today")).Date.Year;
        FilterDatumVon = new DateTime(jahr, 01, 01);
        FilterDatumBis = new DateTime(jahr, 12, 31);
        // Edits the set directly instead of using SetAbwicklungStatusFilter, so no filter events
        // go out during initialization. That is why all three flags, Erledigt included, are raised
        // by hand so the bound checkboxes refresh.
        _selectedAbwicklungStatusFilter.Clear();
        _selectedAbwicklungStatusFilter.Add(EAbwicklungStatusTyp.Geplant);
        _selectedAbwicklungStatusFilter.Add(EAbwicklungStatusTyp.InAbwicklung);
        RaisePropertyChanged(nameof(FilterByStatusGeplant));
        RaisePropertyChanged(nameof(FilterByStatusInAbwicklung));
        RaisePropertyChanged(nameof(FilterByStatusErledigt));
    }

    private bool CanFilterAnwenden()
    {
        // Equal dates enable the command; a Von date after the Bis date, a missing date or an
        // inactive date filter disables it.
        return FilterByFaelligkeitsdatum && FilterDatumVon.HasValue && FilterDatumBis.HasValue && FilterDatumVon <= FilterDatumBis;
    }


    private void FilterAnwenden()
    {
        PublishVertragsabwicklungFilterChangedEvent();
    }

    private void PublishVertragsabwicklungFilterChangedEvent()
    {
        // Each publish sends an immutable snapshot of the set, so later toggles do not change
        // arguments already handed to subscribers.
        if (FilterByFaelligkeitsdatum)
            _eventAggregator.GetEvent<VertragsabwicklungFilterChangedEvent>()
                            .Publish(new VertragsabwicklungFilterChangedEventArgs(_selectedAbwicklungStatusFilter.ToImmutableHashSet(), FilterDatumVon, FilterDatumBis));
        else
            _eventAggregator.GetEvent<VertragsabwicklungFilterChangedEvent>()
                            .Publish(new VertragsabwicklungFilterChangedEventArgs(_selectedAbwicklungStatusFilter.ToImmutableHashSet()));
    }


}
