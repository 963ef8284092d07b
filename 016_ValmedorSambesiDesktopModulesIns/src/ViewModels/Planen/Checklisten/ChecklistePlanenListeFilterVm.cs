/*
 * Keeps the user's checklist filter as two sets, one of planning statuses and one of checklist
 * types, and exposes each enum value as a bool property for binding. Each setter adds or removes
 * its value, raises change notifications for its whole group, and publishes a
 * ChecklistePlanenFilterChangedEvent through the event aggregator. That event carries immutable
 * copies of both sets. The constructor runs Initialize at once, which selects Erstellt, Geplant
 * and InBearbeitung plus all seven checklist types and then publishes a single event with those
 * defaults.
 */
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public class ChecklistePlanenListeFilterVm : ContentViewModel
{
    /// <summary>
    /// Used only to publish filter snapshots, so listeners never hold a reference to the mutable
    /// sets below.
    /// </summary>
    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// Selected planning statuses; a status property reads true exactly when its value is in this
    /// set. Adding a value already present or removing an absent one leaves the set unchanged.
    /// </summary>
    private readonly ISet<EPlanungStatus> _selectedPlanungStatusFilter = new HashSet<EPlanungStatus>();
    /// <summary>
    /// Selected checklist types, kept the same way as the status set; the two sets change
    /// independently.
    /// </summary>
    private readonly ISet<EChecklistenTyp> _selectedChecklistenTypFilter = new HashSet<EChecklistenTyp>();

    public ChecklistePlanenListeFilterVm(CommandCreator commandCreator,
        IEventAggregator eventAggregator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;

        // Executed right away so the default selection is filled in and published as part of
        // construction.
        InitializeCommand = commandCreator.CreateCommand(Initialize);
        InitializeCommand.Execute();
    }

    public DelegateCommand InitializeCommand { get; }

    /// <summary>
    /// Each status property maps one enum value to membership in the status set. The setter
    /// publishes even when nothing changes: setting Erstellt to true while it is already selected
    /// leaves the set as it was, but listeners still get an event with the same sets.
    /// </summary>
    public bool Erstellt
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Erstellt);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Erstellt, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool Geplant
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Geplant);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Geplant, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool InBearbeitung
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.InBearbeitung);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.InBearbeitung, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool Durchgefuehrt
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Durchgefuehrt);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Durchgefuehrt, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool Visiert
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Visiert);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Visiert, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool Abgeschlossen
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Abgeschlossen);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Abgeschlossen, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    /// <summary>
    /// The checklist type properties use the same pattern on the second set; toggling one leaves
    /// the status set alone, but the event still carries both sets.
    /// </summary>
    public bool TaeglicheChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Taeglich);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.Taeglich, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool WoechentlicheChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Woechentlich);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.Woechentlich, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool MonatlicheChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Monatlich);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.Monatlich, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool VierteljaehrlicheChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Vierteljaehrlich);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.Vierteljaehrlich, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool VorBetriebsChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.VorBetrieb);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.VorBetrieb, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool NachBetriebsChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.NachBetrieb);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.NachBetrieb, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    public bool RevisionsChecklisten
    {
        get => _selectedChecklistenTypFilter.Contains(EChecklistenTyp.Revision);
        set
        {
            SetChecklistentypFilter(EChecklistenTyp.Revision, value);
            PublishChecklistePlanenFilterChangedEvent();
        }
    }

    /// <summary>
    /// Only adds, never clears, so calling it again changes nothing; Durchgefuehrt, Visiert and
    /// Abgeschlossen start unselected. Notifications are raised so bound controls show the
    /// defaults.
    /// </summary>
    private void Initialize()
    {
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Erstellt);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Geplant);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.InBearbeitung);
        RaisePropertyChangedAllPlanungStatus();

        _selectedChecklistenTypFilter.Add(EChecklistenTyp.Taeglich);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.Woechentlich);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.Monatlich);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.Vierteljaehrlich);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.VorBetrieb);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.NachBetrieb);
        _selectedChecklistenTypFilter.Add(EChecklistenTyp.Revision);
        RaisePropertyChangedAllChecklistentypen();

        // The notification helpers only update bindings and do not publish, so this one call is
        // what delivers the defaults, with both sets complete in a single event.
        PublishChecklistePlanenFilterChangedEvent();
    }

    /// <summary>
    /// Shared by the six status setters; the caller publishes afterwards.
    /// </summary>
    private void SetPlanungStatusFilter(EPlanungStatus status, bool shouldContain)
    {
        if (shouldContain)
        {
            _selectedPlanungStatusFilter.Add(status);
        }
        else
        {
            _selectedPlanungStatusFilter.Remove(status);
        }

        RaisePropertyChangedAllPlanungStatus();
    }

    /// <summary>
    /// Notifies all six status properties, not just the one that changed, so every bound checkbox
    /// reads its state again from the set.
    /// </summary>
    private void RaisePropertyChangedAllPlanungStatus()
    {
        RaisePropertyChanged(nameof(Erstellt));
        RaisePropertyChanged(nameof(Geplant));
        RaisePropertyChanged(nameof(InBearbeitung));
        RaisePropertyChanged(nameof(Durchgefuehrt));
        RaisePropertyChanged(nameof(Visiert));
        RaisePropertyChanged(nameof(Abgeschlossen));
    }

    /// <summary>
    /// Same for the seven checklist type properties.
    /// </summary>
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
    /// Shared by the seven checklist type setters; the caller publishes afterwards.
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

    /// <summary>
    /// ToImmutableHashSet copies each set, so later toggles do not change a payload that listeners
    /// have already received.
    /// </summary>
    private void PublishChecklistePlanenFilterChangedEvent()
    {
        _eventAggregator.GetEvent<ChecklistePlanenFilterChangedEvent>().Publish(new ChecklistePlanenFilterChangedEventArgs(
            _selectedPlanungStatusFilter.ToImmutableHashSet(),
            _selectedChecklistenTypFilter.ToImmutableHashSet()));
    }
}
