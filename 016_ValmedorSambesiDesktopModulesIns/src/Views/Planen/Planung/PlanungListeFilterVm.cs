/*
 * Keeps the set of planning statuses the user has ticked in the planning list filter and
 * broadcasts it. Each status has its own bool property that reads membership in one shared set,
 * adds or removes the status on write, then raises PropertyChanged and publishes a filter-changed
 * event. The event carries an immutable snapshot of the whole set, so subscribers can hold it
 * safely while this set keeps changing.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

public class PlanungListeFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;

    /// <summary>
    /// Holds the current filter state; every status property reads from and writes to this one set.
    /// </summary>
    private readonly ISet<EPlanungStatus> _selectedPlanungStatusFilter = new HashSet<EPlanungStatus>();

    public PlanungListeFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        // The default filter holds five statuses and leaves Abgeschlossen out, so closed plannings
        // stay hidden until the user ticks them.
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Erstellt);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Geplant);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.InBearbeitung);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Durchgefuehrt);
        _selectedPlanungStatusFilter.Add(EPlanungStatus.Visiert);

        // Publishes the default set once during construction, so any subscriber listening at that
        // moment gets an initial filter before the user touches anything.
        RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Visiert));
    }

    public bool Erstellt
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Erstellt);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Erstellt, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Erstellt));
        }
    }
    public bool Geplant
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Geplant);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Geplant, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Geplant));
        }
    }
    public bool InBearbeitung
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.InBearbeitung);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.InBearbeitung, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(InBearbeitung));
        }
    }
    public bool Durchgefuehrt
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Durchgefuehrt);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Durchgefuehrt, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Durchgefuehrt));
        }
    }
    public bool Visiert
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Visiert);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Visiert, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Visiert));
        }
    }
    public bool Abgeschlossen
    {
        get => _selectedPlanungStatusFilter.Contains(EPlanungStatus.Abgeschlossen);
        set
        {
            SetPlanungStatusFilter(EPlanungStatus.Abgeschlossen, value);
            RaisePropertyChangedAndPublishPlanungFilterChangedEvent(nameof(Abgeschlossen));
        }
    }

    /// <summary>
    /// Adding a status that is already present, or removing one that is absent, leaves the set
    /// unchanged, because it is a HashSet.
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
    }

    /// <summary>
    /// This runs on every setter call, even when the value did not change, so setting Erstellt to
    /// true twice publishes two identical events.
    /// </summary>
    private void RaisePropertyChangedAndPublishPlanungFilterChangedEvent(string propertyName)
    {
        RaisePropertyChanged(propertyName);
        // For example, ticking Abgeschlossen on top of the defaults publishes a snapshot of six
        // statuses. The snapshot is copied with ToImmutableHashSet, so later edits to the set do
        // not change events that were already sent.
        _eventAggregator.GetEvent<InstandhaltungPlanungFilterChangedEvent>().Publish(new InstandhaltungPlanungFilterChangedEventArgs(_selectedPlanungStatusFilter.ToImmutableHashSet()));
    }
}
