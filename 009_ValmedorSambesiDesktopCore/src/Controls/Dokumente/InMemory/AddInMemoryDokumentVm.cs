/*
 * Collects documents in an add dialog and hands them to a callback supplied by the caller instead
 * of storing them. The callback comes from the navigation parameters during initialization.
 * Confirming checks that a name is given, invokes the callback with the chosen documents and
 * keywords, clears the selection and navigates back.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public class AddInMemoryDokumentVm : AddDokumentBaseVm
{
	private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
	/// <summary>
	/// This stays null if the parameter is missing or of another type, and then confirming only
	/// clears the selection and navigates back.
	/// </summary>
	private Action<IEnumerable<DokumentRecord>, List<string>>? _confirmedCallbackAction;
	public AddInMemoryDokumentVm(
		CommandCreatorAsync commandCreatorAsync,
		CommandCreator commandCreator,
		IValmedorStringLocalizer<LocCore> stringLocalizer,
		INavigator navigator,
		IMessageBoxController messageBoxController,
		ILocalFileService localFileService,
		IDokumenteService dokumenteService,
		ISambesiBackendClient sambesiBackendClient)
		: base(commandCreatorAsync, commandCreator, stringLocalizer, navigator, messageBoxController, localFileService,
			dokumenteService, sambesiBackendClient)
	{
		_stringLocalizer = stringLocalizer;

		// ObservesProperty re-evaluates CanAddDokumentAndClose whenever DisplayNameDokumente
		// changes.
		SelectAndCloseCommand = commandCreatorAsync.CreateAsyncCommand(AddDokumentAndCloseAsync,
			CanAddDokumentAndClose, AsyncTaskStarted, AsyncTaskEnded)
			.ObservesProperty(() => DisplayNameDokumente);
	}

	public DelegateCommand SelectAndCloseCommand { get; }

	protected override async Task InitializeAsync(NavigationParameters navigationParameters)
	{
		_confirmedCallbackAction =
			navigationParameters["ConfirmedCallbackAction"] as Action<IEnumerable<DokumentRecord>, List<string>>;
		await base.InitializeAsync(navigationParameters);
	}

	protected override Task AddDokumentAndCloseAsync()
	{
		var bezeichnungErforderlichMeldung = _stringLocalizer["BannerMessageBezeichnungErforderlich"];

		if (string.IsNullOrEmpty(DokumenteBezeichnung))
		{
			// The message is added only once and is removed again once a name is present, so
			// repeated clicks don't stack it.
			if (Fehlermeldungen.All(s => s != bezeichnungErforderlichMeldung))
				Fehlermeldungen.Add(bezeichnungErforderlichMeldung);
		}
		else if (Fehlermeldungen.Any(s => s == bezeichnungErforderlichMeldung))
		{
			Fehlermeldungen.Remove(bezeichnungErforderlichMeldung);
		}

		// Any remaining message, including ones added by other checks, blocks both the callback
		// and the navigation.
		if (Fehlermeldungen.Count > 0)
		{
			return Task.CompletedTask;
		}

		if (CanEditFileBezeichnung && DokumenteBezeichnung is not null)
		{
			// When the name can be edited, only the first selected document is passed, as a copy
			// carrying the entered name. First throws if nothing is selected.
			var selected = SelectedDokumente.First();
			_confirmedCallbackAction?.Invoke([(selected with { Bezeichnung = DokumenteBezeichnung })],
				Schlagwoerter.ToList());
		}
		else
		{
			_confirmedCallbackAction?.Invoke(SelectedDokumente.ToList(), Schlagwoerter.ToList());
		}

		// The callback received copies of the lists, so clearing the selection here doesn't empty
		// them.
		SelectedDokumente.Clear();
		Navigator.NavigateBack(BackwardNavigationOptions.InMainRegion());
		return Task.CompletedTask;
	}
}
