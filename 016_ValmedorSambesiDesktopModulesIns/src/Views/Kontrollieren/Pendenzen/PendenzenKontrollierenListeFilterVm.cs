/*
 * Holds the pending-items filter as a set of selected strategy types and exposes one bool per type
 * for the view to bind. Each setter adds or removes its type, raises change notification for all
 * five flags, then publishes a filter-changed event with an immutable snapshot of the set. The
 * list view model subscribes to that event and reloads. The set starts from the helper's defaults,
 * so every flag reads true until the user clears one.
 */
using System.Collections.Immutable;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public class PendenzenKontrollierenListeFilterVm : ContentViewModel
{
	private readonly IEventAggregator _eventAggregator;
	/// <summary>
	/// This view model's own copy of the defaults. The getters read it, and only
	/// SetAufgabenStrategieTypFilter changes it.
	/// </summary>
	private readonly ISet<EAufgabeStrategieTyp> _selectedAufgabeStrategieTypFilter = PendenzenKontrollierenListeFilterHelper.GetDefaultAufgabeStrategieTypenFilterForPendenzenKontrollieren();
	
	public PendenzenKontrollierenListeFilterVm(CommandCreator commandCreator, IEventAggregator eventAggregator) : base(commandCreator)
	{
		_eventAggregator = eventAggregator;
	}
	
	/// <summary>
	/// Every set publishes the event, even when the value is unchanged. For example, setting true
	/// on a type that is already selected still makes the list reload.
	/// </summary>
	public bool Massnahme
	{
		get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Massnahme);
		set
		{
			SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Massnahme, value);
			PublishPendenzenKontrollierenFilterChangedEvent();
		}
	}

	public bool Einmalig
	{
		get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Einmalig);
		set
		{
			SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Einmalig, value);
			PublishPendenzenKontrollierenFilterChangedEvent();
		}
	}

	public bool Zustandsorientiert
	{
		get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Zustandsorientiert);
		set
		{
			SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Zustandsorientiert, value);
			PublishPendenzenKontrollierenFilterChangedEvent();
		}
	}

	public bool ZeitUndZustandsorientiert
	{
		get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.ZeitUndZustandsorientiert);
		set
		{
			SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.ZeitUndZustandsorientiert, value);
			PublishPendenzenKontrollierenFilterChangedEvent();
		}
	}

	public bool Ereignisorientiert
	{
		get => _selectedAufgabeStrategieTypFilter.Contains(EAufgabeStrategieTyp.Ereignisorientiert);
		set
		{
			SetAufgabenStrategieTypFilter(EAufgabeStrategieTyp.Ereignisorientiert, value);
			PublishPendenzenKontrollierenFilterChangedEvent();
		}
	}

	/// <summary>
	/// Raises all five flag names, not only the one that changed. A new strategy flag must also be
	/// added here, or its checkbox will not refresh.
	/// </summary>
	private void RaisePropertyChangedAllAufgabenStrategieTypen()
	{
		RaisePropertyChanged(nameof(Massnahme));
		RaisePropertyChanged(nameof(Einmalig));
		RaisePropertyChanged(nameof(Zustandsorientiert));
		RaisePropertyChanged(nameof(ZeitUndZustandsorientiert));
		RaisePropertyChanged(nameof(Ereignisorientiert));
	}

	/// <summary>
	/// HashSet ignores adding an entry it already has and removing one it lacks, so repeated sets
	/// leave the contents as they were.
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
		
		RaisePropertyChangedAllAufgabenStrategieTypen();
	}

	private void PublishPendenzenKontrollierenFilterChangedEvent()
	{
		// ToImmutableHashSet copies the set, so a receiver keeps a stable value while later
		// toggles change the private set. If every flag is cleared, an empty set is published.
		var args = new PendenzenKontrollierenFilterChangedEventArgs(_selectedAufgabeStrategieTypFilter.ToImmutableHashSet());
		_eventAggregator.GetEvent<PendenzenKontrollierenFilterChangedEvent>().Publish(args);
	}
}
