/*
 * Edits the detail content of a Betriebsbuch configuration: it keeps the displayed Messwerte list
 * in step with Model.Messwerte and marks the model through SetChildChanges after each change.
 * Adding and editing a Messwert link open a nested detail view in EinstellungenRegion. The result
 * comes back through a callback that updates the model. Deleting asks for confirmation first.
 * Changes to the model's Zusatzfeld entries are watched and forwarded as child changes too.
 */
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public class KonfigurationBetriebsbuchDetailContentVm : DetailContentViewModel<KonfigurationBetriebsbuchDto>
{
	private readonly IMessageBoxController _messageBoxController;

	private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;

	private readonly INavigator _navigator;

	private MesswertBetriebsbuchKonfigurationListDto? _selectedMesswert;

	/// <summary>
	/// List shown in the view. Each entry mirrors the Messwert of an item in Model.Messwerte,
	/// matched by MesswertId.
	/// </summary>
	public ObservableCollection<MesswertBetriebsbuchKonfigurationListDto> Messwerte { get; } = new ObservableCollection<MesswertBetriebsbuchKonfigurationListDto>();

	public DelegateCommand AddMesswertVerknuepfungCommand { get; }

	public DelegateCommand EditMesswertVerknuepfungCommand { get; }

	public DelegateCommand DeleteMesswertVerknuepfungCommand { get; }

	public MesswertBetriebsbuchKonfigurationListDto? SelectedMesswert
	{
		get
		{
			return _selectedMesswert;
		}
		set
		{
			SetProperty(ref _selectedMesswert, value, "SelectedMesswert");
		}
	}

	public KonfigurationBetriebsbuchDetailContentVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, INavigator navigator)
	{
		_messageBoxController = messageBoxController;
		_stringLocalizer = stringLocalizer;
		_navigator = navigator;
		AddMesswertVerknuepfungCommand = commandCreator.CreateCommand(AddMesswertVerknuepfung);
		// ObservesProperty re-evaluates CanExecute whenever SelectedMesswert changes, so edit and
		// delete stay disabled while nothing is selected.
		EditMesswertVerknuepfungCommand = commandCreator.CreateCommand(EditMesswertVerknuepfung, CanEditMesswertVerknuepfung).ObservesProperty(() => SelectedMesswert);
		DeleteMesswertVerknuepfungCommand = commandCreatorAsync.CreateAsyncCommand(DeleteMesswertLink, CanDeleteMesswertLink).ObservesProperty(() => SelectedMesswert);
	}

	private bool CanDeleteMesswertLink()
	{
		return SelectedMesswert != null;
	}

	private async Task DeleteMesswertLink()
	{
		// Nothing changes unless the user answers yes.
		if (await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMesswertVerknuepfung"]))
		{
			// Removes the link from Model.Messwerte and the entry from the displayed list together.
			MesswertBetriebsbuchKonfigurationListDto? selectedMesswert = SelectedMesswert;
			// FirstOrDefault lets the display entry still be removed when the model holds no link
			// with that MesswertId.
			MesswertBetriebsbuchKonfigurationDto? modelMesswert = base.Model!.Messwerte.FirstOrDefault((MesswertBetriebsbuchKonfigurationDto m) => m.MesswertId == selectedMesswert!.MesswertId);
			if (modelMesswert != null)
			{
				base.Model!.Messwerte.Remove(modelMesswert);
			}
			Messwerte.Remove(selectedMesswert);
			// Marks the model as changed even if only the display list lost an entry.
			base.Model!.SetChildChanges("Messwerte");
		}
	}

	private void AddMesswertVerknuepfung()
	{
		// AddMesswertVerknuepfungToModel runs with the result of the nested detail, and the
		// AnlageId is always passed.
		NavigationOptions navigationOptions = NavigationOptions.For<BetriebsbuchMesswertNestedDetail>("EinstellungenRegion").NestedDetailReturnsTo<KonfigurationBetriebsbuchDetailVm, MesswertBetriebsbuchKonfigurationDto>(AddMesswertVerknuepfungToModel).WithNavigationParameter("AnlageId", base.Model!.AnlageId);
		if (Messwerte.Any())
		{
			// Sends the distinct IDs already linked under UngueltigeMesswertIds, e.g. linked IDs
			// 4, 4, 7 give [4, 7]; with an empty list the parameter is not set.
			navigationOptions.WithNavigationParameter("UngueltigeMesswertIds", Messwerte.Select((MesswertBetriebsbuchKonfigurationListDto x) => x.MesswertId).Distinct().ToArray());
		}
		_navigator.Navigate(navigationOptions);
	}

	private void AddMesswertVerknuepfungToModel(MesswertBetriebsbuchKonfigurationDto messwert)
	{
		// Duplicate guard: if a link with this MesswertId already exists, neither list nor change
		// state is touched.
		if (base.Model!.Messwerte.All((MesswertBetriebsbuchKonfigurationDto x) => x.MesswertId != messwert.MesswertId))
		{
			base.Model!.Messwerte.Add(messwert);
			Messwerte.Add(messwert.Messwert);
			base.Model!.SetChildChanges("Messwerte");
		}
	}

	private bool CanEditMesswertVerknuepfung()
	{
		return SelectedMesswert != null;
	}

	private void EditMesswertVerknuepfung()
	{
		// First throws unless Model.Messwerte holds an entry with the selected MesswertId, so the
		// display list must stay in step with the model.
		MesswertBetriebsbuchKonfigurationDto messwertBetriebsbuchKonfigurationDto = base.Model!.Messwerte.First((MesswertBetriebsbuchKonfigurationDto m) => m.MesswertId == SelectedMesswert!.MesswertId);
		// Puts the selected list item into the model entry before it is handed to the nested
		// detail.
		messwertBetriebsbuchKonfigurationDto.Messwert = SelectedMesswert;
		_navigator.Navigate(NavigationOptions.For<BetriebsbuchMesswertNestedDetail>("EinstellungenRegion").NestedDetailReturnsTo<KonfigurationBetriebsbuchDetailVm, MesswertBetriebsbuchKonfigurationDto>(EditMesswertVerknuepfungFromModel).WithNavigationParameter("AnlageId", base.Model!.AnlageId).WithNavigationParameter("MesswertBetriebsbuchKonfigurationDto", messwertBetriebsbuchKonfigurationDto));
	}

	private void EditMesswertVerknuepfungFromModel(MesswertBetriebsbuchKonfigurationDto messwertBetriebsbuchKonfiguration)
	{
		// The edited entry is not copied back here; the callback only marks Messwerte as changed.
		base.Model!.SetChildChanges("Messwerte");
	}

	public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
	{
		// Subscriptions are added only when the event reports a model change, not for ordinary
		// property changes.
		if (!propertyChangedEventArgs.HasModelChanged())
		{
			return;
		}
		foreach (ZusatzfeldBetriebsbucheintragDto item in base.Model!.ZusatzfelderBetriebsbucheintrag)
		{
			item.PropertyChanged += ZusatzfelderBetriebsbucheintragOnPropertyChanged;
		}
		if (!propertyChangedEventArgs.HasModelChanged())
		{
			return;
		}
		foreach (ZusatzfeldFahrtenlogeintragDto item2 in base.Model!.ZusatzfelderFahrtenlogeintrag)
		{
			item2.PropertyChanged += ZusatzfelderFahrtenlogeintragOnPropertyChanged;
		}
	}

	internal void ZusatzfelderBetriebsbucheintragOnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
	{
		if (propertyChangedEventArgs.HasPropertiesChanged("Bezeichnung", "IsAktiv", "HasAutocomplete"))
		{
			// Forwards the changed property's own name, e.g. a Bezeichnung change on any
			// Zusatzfeld calls SetChildChanges("Bezeichnung").
			base.Model!.SetChildChanges(propertyChangedEventArgs.PropertyName);
		}
	}

	internal void ZusatzfelderFahrtenlogeintragOnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
	{
		// Unlike the Betriebsbuch handler, HasAutocomplete is not watched for Fahrtenlog fields.
		if (propertyChangedEventArgs.HasPropertiesChanged("Bezeichnung", "IsAktiv"))
		{
			base.Model!.SetChildChanges(propertyChangedEventArgs.PropertyName);
		}
	}
}
