/*
 * Holds the side-panel filter state for the checklist execution list (a selected Dienst, a
 * future-checklists flag and a set of checklist types) and broadcasts it through the event
 * aggregator. The constructor starts an async initialisation that loads the Dienst options from
 * the backend, picks the first one, switches on every checklist type and turns future checklists
 * off. It then publishes once. After that, every setter publishes a fresh
 * ChecklisteDurchfuehrenFilterChangedEvent carrying the complete filter state, and
 * ChecklisteDurchfuehrenListeVm subscribes to it.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten
{
  public class ChecklisteDurchfuehrenListeFilterVm : ContentViewModel
  {
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Holds the checklist types currently switched on. Each type property reads its value from
    /// membership here, and the publisher sends an immutable copy of this set.
    /// </summary>
    private readonly ISet<EChecklistenTyp> _selectedChecklistenTypFilter = new HashSet<EChecklistenTyp>();

    private IList<DienstfilterDto> _dienstFilterList = new List<DienstfilterDto>();
    private DienstfilterDto? _selectedDienst;
    private bool _zukuenftigeChecklisten;

    public ChecklisteDurchfuehrenListeFilterVm(ISambesiBackendClient sambesiBackendClient, IEventAggregator eventAggregator, CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync)
      : base(commandCreator)
    {
      _sambesiBackendClient = sambesiBackendClient;
      _eventAggregator = eventAggregator;
      InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
      // Runs the initial load during construction, so the view needs no separate call. The first
      // filter event comes from the end of InitializeAsync, not from here.
      InitializeAsyncCommand.Execute();
    }

    private DelegateCommand InitializeAsyncCommand { get; }
    /// <summary>
    /// Computed from the list, so it is false for an empty list. It can only change when
    /// DienstFilterList is replaced, which is why that setter raises it.
    /// </summary>
    public bool IsDienstFilterVisible
      => DienstFilterList.Any();

    public IList<DienstfilterDto> DienstFilterList
    {
      get => _dienstFilterList;
      private set
      {
        SetProperty(ref _dienstFilterList, value);
        RaisePropertyChanged(nameof(IsDienstFilterVisible));
      }
    }

    public DienstfilterDto? SelectedDienst
    {
      get => _selectedDienst;
      set
      {
        SetProperty(ref _selectedDienst, value);
        // Publishes on every assignment, even when the same value is set again. Each event carries
        // the whole current filter, not just this field.
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool ZukuenftigeChecklisten
    {
      get => _zukuenftigeChecklisten;
      set
      {
        SetProperty(ref _zukuenftigeChecklisten, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    /// <summary>
    /// The seven type properties share one pattern. The getter tests membership in the set, and the
    /// setter adds or removes its type and then publishes the full filter.
    /// </summary>
    public bool TaeglicheChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Taeglich);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.Taeglich, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool WoechentlicheChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Woechentlich);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.Woechentlich, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool MonatlicheChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Monatlich);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.Monatlich, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool VierteljaehrlicheChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Vierteljaehrlich);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.Vierteljaehrlich, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool VorBetriebsChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.VorBetrieb);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.VorBetrieb, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool NachBetriebsChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.NachBetrieb);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.NachBetrieb, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    public bool RevisionsChecklisten
    {
      get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Revision);
      set
      {
        SetChecklistentypFilter(EChecklistenTyp.Revision, value);
        PublishChecklisteDurchfuehrenFilterChangedEvent();
      }
    }

    private async Task InitializeAsync()
    {
      DienstFilterList = await _sambesiBackendClient.GetAsync<DienstfilterDto>("einstellungen/dienst/dienstfilter", CancellationToken);
      // Writes the backing field rather than the setter, so no event goes out before the type set
      // is filled. With an empty list the selection stays null, which the publisher sends as
      // Dienst id 0.
      _selectedDienst = DienstFilterList.FirstOrDefault();
      RaisePropertyChanged(nameof(SelectedDienst));
      // Alle Checklisten-Typen anzeigen
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.Taeglich);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.Woechentlich);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.Monatlich);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.Vierteljaehrlich);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.VorBetrieb);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.NachBetrieb);
      _selectedChecklistenTypFilter.Add(EChecklistenTyp.Revision);
      RaisePropertyChangedAllChecklistentypen();
      // Zukünftige Checklisten nicht anzeigen
      _zukuenftigeChecklisten = false;
      RaisePropertyChanged(nameof(ZukuenftigeChecklisten));
      // A single publish after all defaults are in place. The first event therefore carries all
      // seven types, future checklists off and the first Dienst.
      PublishChecklisteDurchfuehrenFilterChangedEvent();
    }

    private void RaisePropertyChangedAllChecklistentypen()
    {
      RaisePropertyChanged(nameof(TaeglicheChecklisten));
      RaisePropertyChanged(nameof(WoechentlicheChecklisten));
      RaisePropertyChanged(nameof(MonatlicheChecklisten));
      RaisePropertyChanged(nameof(VierteljaehrlicheChecklisten));
      RaisePropertyChanged(nameof(VorBetriebsChecklisten));
      RaisePropertyChanged(nameof(NachBetriebsChecklisten));
      RaisePropertyChanged(nameof(RevisionsChecklisten));
    }

    /// <summary>
    /// Add and Remove on the set are idempotent, so switching on a type that is already on leaves
    /// the set as it was. All seven properties are re-raised afterwards, even though at most one
    /// has changed.
    /// </summary>
    private void SetChecklistentypFilter(EChecklistenTyp checklistenTyp, bool shouldContain)
    {
      if (shouldContain)
      {
        _selectedChecklistenTypFilter.Add(checklistenTyp);
      }
      else
      {
        _selectedChecklistenTypFilter.Remove(checklistenTyp);
      }

      RaisePropertyChangedAllChecklistentypen();
    }

    private void PublishChecklisteDurchfuehrenFilterChangedEvent()
    {
      // Sends the selected Dienst's id, or 0 when none is selected. The immutable copy gives
      // receivers a snapshot that later toggles here cannot alter.
      _eventAggregator.GetEvent<ChecklisteDurchfuehrenFilterChangedEvent>().Publish(new ChecklisteDurchfuehrenFilterChangedEventArgs(SelectedDienst?.Id ?? 0, ZukuenftigeChecklisten, _selectedChecklistenTypFilter.ToImmutableHashSet()));
    }
  }
}
