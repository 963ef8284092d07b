/*
 * Holds the filter for the risk list of one risk-management submodule as two sets, one of risk
 * statuses and one of hazard types. The UI sees them as one bool flag per enum value. Toggling a
 * flag updates its set, raises PropertyChanged and publishes RisikoFilterChangedEvent with the
 * submodule and immutable snapshots of both sets. Assigning Submodul resets both sets to that
 * submodule's defaults and refreshes every flag. It publishes no event, so listeners only see the
 * defaults with the next toggle.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Events;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public class RisikoFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;

    private ERisikoManagementSubmodul _submodul;

    /// <summary>
    /// Membership is the filter: a status counts as selected exactly when it is in this set, and
    /// each status flag reads as Contains on it.
    /// </summary>
    private readonly ISet<ERisikoStatus> _selectedRisikoStatusFilter = new HashSet<ERisikoStatus>();
    /// <summary>
    /// Hazard types use the same scheme, backing the Unbekannt, Klein, Mittel and Gross flags.
    /// </summary>
    private readonly ISet<EGefaehrdungTyp> _selectedGefaehrdungTypFilter = new HashSet<EGefaehrdungTyp>();

    public RisikoFilterVm(IEventAggregator eventAggregator, CommandCreator commandCreator) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
    }

    /// <summary>
    /// This setter, like the ones below, always publishes, even when the value did not change. Add
    /// and Remove on the set ignore duplicates and absent items, but the event is raised
    /// unconditionally.
    /// </summary>
    public bool Identifiziert
    {
        get => _selectedRisikoStatusFilter.Contains(ERisikoStatus.Identifiziert);
        set
        {
            SetRisikoStatusFilter(ERisikoStatus.Identifiziert, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Identifiziert));
        }
    }

    public bool Analysiert
    {
        get => _selectedRisikoStatusFilter.Contains(ERisikoStatus.Analysiert);
        set
        {
            SetRisikoStatusFilter(ERisikoStatus.Analysiert, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Analysiert));
        }
    }

    public bool InBewaeltigung
    {
        get => _selectedRisikoStatusFilter.Contains(ERisikoStatus.InBewaeltigung);
        set
        {
            SetRisikoStatusFilter(ERisikoStatus.InBewaeltigung, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(InBewaeltigung));
        }
    }

    public bool Abgeschlossen
    {
        get => _selectedRisikoStatusFilter.Contains(ERisikoStatus.Abgeschlossen);
        set
        {
            SetRisikoStatusFilter(ERisikoStatus.Abgeschlossen, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Abgeschlossen));
        }
    }

    public bool RestrisikoAkzeptiert
    {
        get => _selectedRisikoStatusFilter.Contains(ERisikoStatus.RestrisikoAkzeptiert);
        set
        {
            SetRisikoStatusFilter(ERisikoStatus.RestrisikoAkzeptiert, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(RestrisikoAkzeptiert));
        }
    }

    /// <summary>
    /// First of the hazard-type flags, which work the same way against the second set.
    /// </summary>
    public bool Unbekannt
    {
        get => _selectedGefaehrdungTypFilter.Contains(EGefaehrdungTyp.Unbekannt);
        set
        {
            SetGefaehrdungTypFilter(EGefaehrdungTyp.Unbekannt, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Unbekannt));
        }
    }

    public bool Klein
    {
        get => _selectedGefaehrdungTypFilter.Contains(EGefaehrdungTyp.Klein);
        set
        {
            SetGefaehrdungTypFilter(EGefaehrdungTyp.Klein, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Klein));
        }
    }

    public bool Mittel
    {
        get => _selectedGefaehrdungTypFilter.Contains(EGefaehrdungTyp.Mittel);
        set
        {
            SetGefaehrdungTypFilter(EGefaehrdungTyp.Mittel, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Mittel));
        }
    }

    public bool Gross
    {
        get => _selectedGefaehrdungTypFilter.Contains(EGefaehrdungTyp.Gross);
        set
        {
            SetGefaehrdungTypFilter(EGefaehrdungTyp.Gross, value);
            RaisePropertyChangedAndPublishRisikoFilterChangedEvent(nameof(Gross));
        }
    }

    public ERisikoManagementSubmodul Submodul
    {
        get => _submodul;
        set
        {
            _submodul = value;

            // Clear followed by UnionWith replaces the selection wholesale, so toggles made under
            // a previous submodule are dropped.
            _selectedRisikoStatusFilter.Clear();
            _selectedRisikoStatusFilter.UnionWith(_submodul.GetDefaultRisikoStatusFilter());

            // Raised for each status flag because their getters read the set directly and have no
            // backing fields to compare.
            RaisePropertyChanged(nameof(Identifiziert));
            RaisePropertyChanged(nameof(Analysiert));
            RaisePropertyChanged(nameof(InBewaeltigung));
            RaisePropertyChanged(nameof(Abgeschlossen));
            RaisePropertyChanged(nameof(RestrisikoAkzeptiert));

            _selectedGefaehrdungTypFilter.Clear();
            _selectedGefaehrdungTypFilter.UnionWith(_submodul.GetDefaultGefaehrdungTypFilter());

            RaisePropertyChanged(nameof(Unbekannt));
            RaisePropertyChanged(nameof(Klein));
            RaisePropertyChanged(nameof(Mittel));
            RaisePropertyChanged(nameof(Gross));

            // Raised together with the flags even though the getter is a constant true.
            RaisePropertyChanged(nameof(IsGefaehrdungTypFilterVisible));
        }
    }

    /// <summary>
    /// Every submodule of this part filters by hazard class.
    /// </summary>
    public bool IsGefaehrdungTypFilterVisible => true;

    /// <summary>
    /// Adds or removes one status. A true value for a status already present, or a false value for
    /// one that is absent, leaves the set unchanged.
    /// </summary>
    private void SetRisikoStatusFilter(ERisikoStatus status, bool shouldContain)
    {
        if (shouldContain)
        {
            _selectedRisikoStatusFilter.Add(status);

            return;
        }

        _selectedRisikoStatusFilter.Remove(status);
    }

    private void SetGefaehrdungTypFilter(EGefaehrdungTyp gefaehrdungTyp, bool shouldContain)
    {
        if (shouldContain)
        {
            _selectedGefaehrdungTypFilter.Add(gefaehrdungTyp);

            return;
        }

        _selectedGefaehrdungTypFilter.Remove(gefaehrdungTyp);
    }

    /// <summary>
    /// PropertyChanged goes first, then the event. ToImmutableHashSet copies each set, so later
    /// toggles do not alter arguments already published.
    /// </summary>
    private void RaisePropertyChangedAndPublishRisikoFilterChangedEvent(string propertyName)
    {
        RaisePropertyChanged(propertyName);
        _eventAggregator.GetEvent<RisikoFilterChangedEvent>().Publish(new RisikoFilterChangedEventArgs(
            Submodul,
            _selectedRisikoStatusFilter.ToImmutableHashSet(),
            _selectedGefaehrdungTypFilter.ToImmutableHashSet()));
    }
}
