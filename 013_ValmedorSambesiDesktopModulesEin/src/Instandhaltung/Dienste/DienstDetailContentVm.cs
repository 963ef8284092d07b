/*
 * Keeps the list of users attached to a service in a detail view, with commands to add and remove
 * entries. Adding opens a nested selection view in "EinstellungenRegion" and passes the Id and
 * Bezeichnung of Model to it. The users chosen there come back through AddBenutzerToModel, which
 * merges them into Benutzer by Id. Removal works on SelectedBenutzerItems, which the view fills.
 * Both commands need the policy "CanWriteEinstellungenBenutzerverwaltung".
 */
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using System.Collections.ObjectModel;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public class DienstDetailContentVm : DetailContentViewModel<DienstDto>
{
	private readonly IMessageBoxController _messageBoxController;
	private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
	private readonly IBenutzerInfoService _benutzerInfoService;
	private readonly INavigator _navigator;

	/// <summary>
	/// Both commands change only this collection, not Model.
	/// </summary>
	public SynchronizedObservableCollection<DienstBenutzerListDto> Benutzer { get; } = [];

	/// <summary>
	/// Typed as object, so SelectedBenutzer filters it down to DienstBenutzerListDto entries.
	/// </summary>
	public ObservableCollection<object> SelectedBenutzerItems { get; } = [];

	public DienstDetailContentVm(
		CommandCreatorAsync commandCreatorAsync,
		IMessageBoxController messageBoxController,
		IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
		CommandCreator commandCreator,
		IBenutzerInfoService benutzerInfoService,
		INavigator navigator)
	{
		_messageBoxController = messageBoxController;
		_stringLocalizer = stringLocalizer;
		_benutzerInfoService = benutzerInfoService;
		_navigator = navigator;

		AddBenutzerCommand = commandCreator.CreateDialogCommand(BenutzerHinzufuegen, CanBenutzerHinzufuegen);
		DeleteBenutzerCommand = commandCreatorAsync.CreateAsyncCommand(DeleteBenutzerAsync, CanDeleteBenutzer);
		// CanDeleteBenutzer depends on the selection, so the delete command's enabled state must
		// be re-evaluated on every change.
		SelectedBenutzerItems.CollectionChanged += (_, _) => DeleteBenutzerCommand.RaiseCanExecuteChanged();
	}

	public DelegateCommand AddBenutzerCommand { get; }

	public DelegateCommand DeleteBenutzerCommand { get; }

	private IEnumerable<DienstBenutzerListDto> SelectedBenutzer => SelectedBenutzerItems.OfType<DienstBenutzerListDto>();

	private bool CanBenutzerHinzufuegen()
	{
		return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltung");
	}

	private void BenutzerHinzufuegen()
	{
		_navigator.Navigate(NavigationOptions.For<DienstBenutzerAuswahlNestedDetail>("EinstellungenRegion")
			.NestedDetailReturnsTo<DienstDetailVm, DienstBenutzerListDto>(AddBenutzerToModel)
			.WithNavigationParameter("DienstId", Model.Id)
			.WithNavigationParameter("Bezeichnung", Model.Bezeichnung));
	}

	private void AddBenutzerToModel(IEnumerable<DienstBenutzerListDto> selectedBenutzer)
	{
		// Alte Items mit übergebene Items zusammenführen (Distinct)
		var benutzerIds = Benutzer.Select(x => x.Id).ToList();
		// ExceptBy also removes duplicate Ids from the incoming items: with existing Ids {1,2} and
		// returned {2,3,3}, only one user with Id 3 is added.
		Benutzer.AddRange(selectedBenutzer.ExceptBy(benutzerIds, b => b.Id));
	}

	private bool CanDeleteBenutzer()
	{
		return SelectedBenutzer.Any()
			&& _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltung");
	}

	private async Task DeleteBenutzerAsync()
	{
		// The selection is copied first so the removal loop does not enumerate
		// SelectedBenutzerItems while the removals may change it.
		var selectedBenutzer = SelectedBenutzer.ToList();

		// Chooses the plural question text for more than one selected user and the singular text
		// otherwise.
		var frage = selectedBenutzer.Count > 1 ? "DialogMessageSollSichtbarkeitSelektierteBenutzerEntferntWerden" : "DialogMessageSollSichtbarkeitSelektierterBenutzerEntferntWerden";
		// Only Yes removes users; No or Cancel leaves Benutzer unchanged.
		if (await _messageBoxController.AskQuestionWithYesNoCancelAsync(_stringLocalizer[frage]) is ESambesiMessageBoxDialogResult.Yes)
		{
			foreach (var auswahl in selectedBenutzer)
			{
				Benutzer.Remove(auswahl);
			}
		}
	}
}
