using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

/// <summary>
/// ViewModel für den Content der PlanungIntervallView.
/// </summary>
public class PlanungIntervallContentVm : SambesiViewModel
{
	private readonly ISambesiBackendClient _sambesiBackendClient;
	private readonly TryCatchWrapper _tryCatchWrapper;
	private readonly IDictionary<EIntervallTyp, IntervallContentVm> _intervallContentVms;

	private AufgabeDto? _aufgabeModel;
	private IntervallContentVm? _intervallViewModel;
	private ObservableCollection<IntervallAuswahlDto> _intervalle = new ObservableCollection<IntervallAuswahlDto>();

	public PlanungIntervallContentVm(CommandCreator? commandCreator, ISambesiBackendClient? sambesiBackendClient)
	{
		_intervallContentVms = new Dictionary<EIntervallTyp, IntervallContentVm>();
		_sambesiBackendClient = sambesiBackendClient!;
		_tryCatchWrapper = commandCreator!.DefaultTryCatchWrapper;
	}

	/// <summary>
	/// Die vom Backend berechneten anhand <see cref="EAufgabeStrategieTyp"/> wählbaren Intervalle (&lt;zs. TFS-1526&gt;).
	/// </summary>
	public ObservableCollection<IntervallAuswahlDto> Intervalle
	{
		get => _intervalle;
		set => SetProperty(ref _intervalle, value);
	}

	/// <summary>
	/// Vom User gewähltes Intervall im View Modell. Der setter ändert den IntervallTyp auf dem Model <see cref="AufgabeModel"/>.
	/// </summary>
	public IntervallAuswahlDto SelectedIntervall
	{
		// Matches by Id against the numeric enum value, so Id and IntervallTyp must agree for the
		// selection to be found.
		get => Intervalle.FirstOrDefault(x => x.Id == (int?)AufgabeModel?.IntervallDto?.IntervallTyp);
		set
		{
			if (value == null || AufgabeModel?.IntervallDto == null)
			{
				return;
			}

			AufgabeModel.IntervallDto.IntervallTyp = value.IntervallTyp;
			IntervallViewModel = GetViewModelFor(value.IntervallTyp);
			// The wrapper catches exceptions from the follow-up updates so a failing refresh does
			// not escape the binding setter.
			_tryCatchWrapper.Try(() => SelectedIntervallChanged()).Invoke();
		}
	}

	/// <summary>
	/// Vom User im VM gewählter Wert für die Unterscheidung von Aufgaben <see cref="IntervallDto.IsVorBetrieb"/> fürs Modell <see cref="AufgabeModel"/>.
	/// </summary>
	public bool IsVorBetrieb
	{
		// Reads false when no model or interval is loaded; the setter then notifies without
		// storing anything.
		get { return AufgabeModel?.IntervallDto?.IsVorBetrieb ?? false; }
		set
		{
			if (AufgabeModel?.IntervallDto != null)
			{
				AufgabeModel.IntervallDto.IsVorBetrieb = value;
			}

			RaisePropertyChanged(nameof(IsVorBetrieb));
		}
	}

	/// <summary>
	/// Vom User im VM gewählter Wert für die Unterscheidung von Aufgaben <see cref="IntervallDto.IsNachBetrieb"/> fürs Modell <see cref="AufgabeModel"/>.
	/// </summary>
	public bool IsNachBetrieb
	{
		get { return AufgabeModel?.IntervallDto?.IsNachBetrieb ?? false; }
		set
		{
			if (AufgabeModel?.IntervallDto != null)
			{
				AufgabeModel.IntervallDto.IsNachBetrieb = value;
			}

			RaisePropertyChanged(nameof(IsNachBetrieb));
		}
	}

	/// <summary>
	/// Gibt true wenn es sich um ein Revisionsintervall (<see cref="IntervallAuswahlDto.IsInRevision"/>) handelt und die Aufgabe keine Revisionsaufgabe ist.
	/// </summary>
	public bool IsRevisionsaufgabe => (SelectedIntervall?.IsInRevision ?? false) && AufgabeModel?.AufgabeStrategieTypId != EAufgabeStrategieTyp.Revision;

	/// <summary>
	/// Sichtbar machen der Controls für Revisionsaufgaben?
	/// </summary>
	public bool IsRevisionsaufgabeSichtbar => AufgabeModel?.AufgabeStrategieTypId != EAufgabeStrategieTyp.Revision;

	/// <summary>
	/// Gibt an ob die Checkboxen Vor und Nach Betrieb sichtbar sind (für alle Intervalle Täglich bis Halbjährlich, nicht bei Revision).
	/// </summary>
	public bool IsVorUndNachBetriebFlagSichtbar
		=> SelectedIntervall?.IntervallTyp is EIntervallTyp.Taeglich or EIntervallTyp.Woechentlich or EIntervallTyp.Monatlich or EIntervallTyp.Quartalsweise or EIntervallTyp.Halbjährlich &&
		   AufgabeModel?.AufgabeStrategieTypId != EAufgabeStrategieTyp.Revision;

	/// <summary>
	/// Referenz auf das Modell für die im VM verwendete <see cref="AufgabeDto"/>.
	/// Dieser Setter setzt <see cref="SelectedIntervall"/> neu, damit selbiges nicht überschrieben wird.
	/// </summary>
	public AufgabeDto? AufgabeModel
	{
		get => _aufgabeModel;
		set
		{
			SetProperty(ref _aufgabeModel, value);
			// Changes to _aufgabeModel overwrite SelectedIntervall (which overwrites the fields on the ViewModel from the Model), therefore we need to update SelectedIntervall.
			SelectedIntervall = Intervalle.FirstOrDefault(x => x.IntervallTyp == AufgabeModel?.IntervallDto?.IntervallTyp); // TFS-2320
			// Passing null notifies bindings that all properties changed, since every derived flag
			// depends on the model.
			RaisePropertyChanged(null);

			// Only the sub view models created by the last InitializeAsync receive the model;
			// InitializeAsync should run before the model is assigned.
			foreach (var model in _intervallContentVms.Values)
			{
				model.AufgabeDto = AufgabeModel;
			}
		}
	}

	/// <summary>
	/// Referenz auf das zum gewählten Intervall gehörende View Modell.
	/// </summary>
	public IntervallContentVm? IntervallViewModel
	{
		get => _intervallViewModel;
		set { SetProperty(ref _intervallViewModel, value); }
	}

	/// <summary>
	/// Initialisiert den View Model.
	/// </summary>
	public async Task InitializeAsync(EAufgabeStrategieTyp aufgabeStrategieTyp)
	{
		// The two requests run concurrently: the interval request is started first and only
		// awaited after today's date has arrived.
		Url url = "instandhaltung/aufgabedefinition/intervalltyp".SetQueryParamEnum("aufgabeStrategieTypId", aufgabeStrategieTyp);
		var intervallAuswahlTask = _sambesiBackendClient.GetAsync<IntervallAuswahlDto>(url, CancellationToken);
		var today = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken);

		Intervalle.Initialize(await intervallAuswahlTask);

		if (aufgabeStrategieTyp == EAufgabeStrategieTyp.Revision)
		{
			/* Symptombehebung Bugfix item 81331
			 * Per Item wurden bei der Auswahl von Revisionsaufgaben bestimmte Intervalle wieder ausgeblendet. Um die Symptome zu beheben, werden nun spezielle Intervalle hinzugefuegt.
			 *
			 * Es wird zunächst alles geleert und anschließend jedes Mal spezifische Intervalle neu hinzugefuegt.
			 */
			_intervallContentVms.Clear(); // zsm mit Symptombehebung von item 81331 hinzugefuegt
			_intervallContentVms.Add(EIntervallTyp.Halbjährlich, new IntervallHalbjaehrlichContentVm());
			_intervallContentVms.Add(EIntervallTyp.Jaehrlich, new IntervallJaehrlichContentVm());
		}
		else
		{
			_intervallContentVms.Clear(); // zsm mit Symptombehebung von item 81331 hinzugefuegt
			_intervallContentVms.Add(EIntervallTyp.Taeglich, new IntervallTaeglichContentVm());
			_intervallContentVms.Add(EIntervallTyp.Woechentlich, new IntervallWoechentlichContentVm());
			_intervallContentVms.Add(EIntervallTyp.Monatlich, new IntervallMonatlichContentVm());
			// Registered with empty content so that selecting this type still finds a view model
			// in the dictionary lookup.
			_intervallContentVms.Add(EIntervallTyp.Halbjährlich, new EmptyIntervallContentVm()); // Bugfix item 81331
			_intervallContentVms.Add(EIntervallTyp.Quartalsweise, new EmptyIntervallContentVm()); // Bugfix item 81331
			_intervallContentVms.Add(EIntervallTyp.Jaehrlich, new IntervallJaehrlichContentVm());
		}

		foreach (var entry in _intervallContentVms)
		{
			// Single throws if the backend list lacks an entry for any registered interval type,
			// or has more than one, so the backend must return exactly one entry per registered
			// type.
			entry.Value.Initialize(Intervalle.Single(i => i.IntervallTyp == entry.Key).IntervallSubTypen, today.Date);
		}
	}

	private IntervallContentVm GetViewModelFor(EIntervallTyp intervallTyp)
	{
		// Throws KeyNotFoundException when the type was not registered for the current strategy
		// type.
		return _intervallContentVms[intervallTyp];
	}

	private void SelectedIntervallChanged()
	{
		RaisePropertyChanged(nameof(IsVorUndNachBetriebFlagSichtbar));
		RaisePropertyChanged(nameof(IsRevisionsaufgabe));
		UpdateIntervallSubtyp();

		// Bugfix item 81331
		if (SelectedIntervall?.IntervallTyp == EIntervallTyp.Jaehrlich)
		{
			IsVorBetrieb = false;
			IsNachBetrieb = false;
		}
	}

	private void UpdateIntervallSubtyp()
	{
		// Keeps the model's current subtype when the selected interval offers it, otherwise falls
		// back to the first subtype, or null if there are none.
		var selectedIntervallSubTyp =
			SelectedIntervall
				?.IntervallSubTypen
				.FirstOrDefault(x =>
					                x.IntervallSubTyp == AufgabeModel?.IntervallDto?.IntervallSubtyp) ??
			SelectedIntervall
				?.IntervallSubTypen
				.FirstOrDefault();


		// Callers must ensure the model and its IntervallDto are set; the SelectedIntervall setter
		// guards this before calling.
		AufgabeModel!.IntervallDto!.IntervallSubtyp = selectedIntervallSubTyp?.IntervallSubTyp;
	}
}
