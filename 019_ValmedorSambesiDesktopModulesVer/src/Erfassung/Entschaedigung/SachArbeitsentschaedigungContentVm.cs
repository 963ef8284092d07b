/*
 * View model for the content of a material/work compensation entry. It watches the bound model,
 * switching a two-decimal number box by compensation type, and keeps Gesamtbetrag equal to the
 * selected template's Betrag times VereinbarteMenge. The total is recomputed both when the
 * quantity changes and when a template is selected, so it is current whichever the user sets last.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public class SachArbeitsentschaedigungContentVm(
	ISambesiBackendClient backendClient,
	CommandCreatorAsync commandCreatorAsync)
	: EntschaedigungContentVm<SachArbeitsentschaedigungDto>(backendClient, commandCreatorAsync)
{
	private decimal? _gesamtbetrag;
	private EntschaedigungsvorlageListDto? _selectedEntschaedigungsvorlage;
	private readonly ISambesiBackendClient _backendClient = backendClient;
	private readonly CommandCreatorAsync _commandCreatorAsync = commandCreatorAsync;
	private bool _isPropertyEnabled;
	public ObservableCollection<EntschaedigungsvorlageListDto>
		Entschaedigungsvorlagen { get; } = [];

	private bool _isNumberBoxWithTwoDecimalsVisible;

	/// <summary>
	/// Runs the base handler first, then reacts only to the two model properties that drive this
	/// view's derived state.
	/// </summary>
	public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
	{
		base.ModelOnPropertyChanged(propertyChangedEventArgs);

		if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.EntschaedigungTypId)))
		{
			var typ = Model.EntschaedigungTypId;
			switch (typ)
			{
				// Type 1 hides the two-decimal number box and type 2 shows it; any other type id
				// leaves the visibility unchanged.
				case 1:
					IsNumberBoxWithTwoDecimalsVisible = false;
					break;
				case 2:
					IsNumberBoxWithTwoDecimalsVisible = true;
					break;
			}
		}

		if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.VereinbarteMenge)))
		{
			var entschaedigungsvorlageBetrag = SelectedEntschaedigungsvorlage?.Betrag;
			var vereinbarteMenge = Model.VereinbarteMenge;
			// Lifted decimal multiplication: with no template selected or a null quantity the
			// total becomes null; a Betrag of 12.50 and a quantity of 4 give 50.00.
			Gesamtbetrag = entschaedigungsvorlageBetrag * vereinbarteMenge;
		}
	}

	public bool IsPropertyEnabled
	{
		get => _isPropertyEnabled;
		set => SetProperty(ref _isPropertyEnabled, value);
	}

	public EntschaedigungsvorlageListDto? SelectedEntschaedigungsvorlage
	{
		get => _selectedEntschaedigungsvorlage;
		set
		{
			SetProperty(ref _selectedEntschaedigungsvorlage, value);
			// Recomputes with the model's current quantity, matching the quantity branch in
			// ModelOnPropertyChanged.
			var entschaedigungsvorlageBetrag = SelectedEntschaedigungsvorlage?.Betrag;
			var vereinbarteMenge = Model.VereinbarteMenge;
			Gesamtbetrag = entschaedigungsvorlageBetrag * vereinbarteMenge;
			// Clearing the selection writes 0 into the model's template id.
			Model.EntschaedigungsvorlageId = _selectedEntschaedigungsvorlage?.Id ?? 0;
		}
	}

	public decimal? Gesamtbetrag
	{
		get => _gesamtbetrag;
		set => SetProperty(ref _gesamtbetrag, value);
	}

	public bool IsNumberBoxWithTwoDecimalsVisible
	{
		get => _isNumberBoxWithTwoDecimalsVisible;
		set => SetProperty(ref _isNumberBoxWithTwoDecimalsVisible, value);
	}
}
