/*
 * Holds the sidebar filter state for the Pendenzen execution list and broadcasts it through the
 * Prism event aggregator. The constructor starts an async initialization that loads the Dienst
 * filter entries from the backend, selects the first one, checks all five strategy types and
 * clears the due-only flag. It then publishes once. After that, each filter setter publishes
 * PendenzenDurchfuehrenFilterChangedEvent with a snapshot of the whole filter, so a subscriber
 * always receives the complete state rather than one changed field.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Prism.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

public class PendenzenDurchfuehrenListeFilterVm : ContentViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;

    private DienstfilterDto? _selectedDienst;
    private bool _nurFaelligeAnzeigen;
    /// <summary>
    /// These are the strategy types currently checked. The five bool properties read and write this
    /// set, and each publish copies it into an immutable set, so later toggles cannot alter an
    /// event already sent.
    /// </summary>
    private readonly ISet<EAufgabeStrategieTyp> _selectedAufgabeStrategieTypFilter
        = new HashSet<EAufgabeStrategieTyp>();

    private IList<DienstfilterDto> _dienstFilterList = new List<DienstfilterDto>();

    public PendenzenDurchfuehrenListeFilterVm(ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator, CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync)
        : base(commandCreator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;
        // The command is stored and executed at once, so loading starts during construction. The
        // list and the defaults are set only after the awaited backend call returns.
        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        InitializeAsyncCommand.Execute();
    }

    private Prism.Commands.DelegateCommand InitializeAsyncCommand { get; }

    /// <summary>
    /// This is false while the list is empty, which is the case before InitializeAsync has loaded
    /// it or when the backend returns no entries.
    /// </summary>
    public bool IsDienstFilterVisible => DienstFilterList.Any();

    public IList<DienstfilterDto> DienstFilterList
    {
        get => _dienstFilterList;
        private set
        {
            SetProperty(ref _dienstFilterList, value);
            // This is raised by hand because IsDienstFilterVisible is computed from the list and
            // has no setter of its own.
            RaisePropertyChanged(nameof(IsDienstFilterVisible));
        }
    }

    public DienstfilterDto? SelectedDienst
    {
        get => _selectedDienst;
        set
        {
            SetProperty(ref _selectedDienst, value);
            // Publishes on every assignment, and the subscribed list view model reloads its grid
            // on each event.
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    public bool NurFaelligeAnzeigen
    {
        get => _nurFaelligeAnzeigen;
        set
        {
            SetProperty(ref _nurFaelligeAnzeigen, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    /// <summary>
    /// All five type toggles follow this pattern: the getter tests set membership, and the setter
    /// adds or removes one type and then publishes. For example, unchecking Einmalig while all five
    /// are checked publishes a set of four types.
    /// </summary>
    public bool Massnahme
    {
        get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Massnahme);
        set
        {
            SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Massnahme, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    public bool Einmalig
    {
        get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Einmalig);
        set
        {
            SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Einmalig, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    public bool Zustandsorientiert
    {
        get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Zustandsorientiert);
        set
        {
            SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Zustandsorientiert, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    public bool ZeitUndZustandsorientiert
    {
        get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.ZeitUndZustandsorientiert);
        set
        {
            SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.ZeitUndZustandsorientiert, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    public bool Ereignisorientiert
    {
        get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Ereignisorientiert);
        set
        {
            SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Ereignisorientiert, value);
            PublishPendenzenDurchfuehrenFilterChangedEvent();
        }
    }

    private async Task InitializeAsync()
    {
        // Fetches the Dienst filter entries with the view model's cancellation token. Going
        // through the property setter also refreshes IsDienstFilterVisible.
        DienstFilterList = await _sambesiBackendClient.GetAsync<DienstfilterDto>(
            "einstellungen/dienst/dienstfilter", CancellationToken);
        // Assigns the backing field directly so that loading defaults does not publish once per
        // step; the same holds for the type set and the due-only flag below.
        _selectedDienst = DienstFilterList.FirstOrDefault();
        RaisePropertyChanged(nameof(SelectedDienst));

        // All five types start checked, so the first published filter excludes no strategy type.
        _selectedAufgabeStrategieTypFilter.Add(EAufgabeStrategieTyp.Massnahme);
        _selectedAufgabeStrategieTypFilter.Add(EAufgabeStrategieTyp.Einmalig);
        _selectedAufgabeStrategieTypFilter.Add(EAufgabeStrategieTyp.Zustandsorientiert);
        _selectedAufgabeStrategieTypFilter.Add(EAufgabeStrategieTyp.ZeitUndZustandsorientiert);
        _selectedAufgabeStrategieTypFilter.Add(EAufgabeStrategieTyp.Ereignisorientiert);
        RaisePropertyChangedAllAufgabenStrategieTypen();

        _nurFaelligeAnzeigen = false;
        RaisePropertyChanged(nameof(NurFaelligeAnzeigen));
        // Sole publish of initialization, so the list loads with the default filter.
        PublishPendenzenDurchfuehrenFilterChangedEvent();
    }

    private void RaisePropertyChangedAllAufgabenStrategieTypen()
    {
        RaisePropertyChanged(nameof(Massnahme));
        RaisePropertyChanged(nameof(Einmalig));
        RaisePropertyChanged(nameof(Zustandsorientiert));
        RaisePropertyChanged(nameof(ZeitUndZustandsorientiert));
        RaisePropertyChanged(nameof(Ereignisorientiert));
    }

    /// <summary>
    /// HashSet Add and Remove ignore duplicates and absent items, so setting a toggle to its
    /// current value leaves the set unchanged.
    /// </summary>
    private void SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp aufgabeStrategieTyp, bool shouldContain)
    {
        if (shouldContain)
        {
            _selectedAufgabeStrategieTypFilter.Add(aufgabeStrategieTyp);
        }
        else
        {
            _selectedAufgabeStrategieTypFilter.Remove(aufgabeStrategieTyp);
        }

        // Notifies all five toggles rather than only the changed one, keeping every checkbox in
        // step with the set.
        RaisePropertyChangedAllAufgabenStrategieTypen();
    }

    private void PublishPendenzenDurchfuehrenFilterChangedEvent()
    {
        // Sends Dienst id 0 when nothing is selected, for example when the Dienst list is empty.
        // The list view model forwards that id unchanged as the dienstId query value.
        _eventAggregator.GetEvent<PendenzenDurchfuehrenFilterChangedEvent>().Publish(
            new PendenzenDurchfuehrenFilterChangedEventArgs(
                SelectedDienst?.Id ?? 0,
                NurFaelligeAnzeigen,
                _selectedAufgabeStrategieTypFilter.ToImmutableHashSet()));
    }
}
