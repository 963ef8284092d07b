/*
 * Backs the list of pending items for control: it loads them from the backend for the selected
 * tree node, using the strategy type filter that arrives by event and a load-all flag. It keeps
 * the grid selection across reloads. A reload can come from the filter event, from node changes
 * registered through SubscribeForReload, from the first navigation or from the load-all command.
 * Every load runs through LoadPendenzenFromBackend. Each selection change publishes a documents
 * sidebar event and re-evaluates AufgabenVisierenCommand, which opens a multi-edit detail for the
 * selected rows.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using System.Collections.Immutable;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public class PendenzenKontrollierenListeVm : ContentViewModel
{
	private readonly ISambesiBackendClient _sambesiBackendClient;
	private readonly IAnlageBaumInfoService _anlageBaumInfoService;
	private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
	private readonly IEventAggregator _eventAggregator;
	private readonly IBenutzerInfoService _benutzerInfoService;
	private readonly IDetailAnsichtService _detailAnsichtService;
	private readonly IMessageBoxController _messageBoxController;
	/// <summary>
	/// Sent as the loadAll query parameter. UpdateGrid sets it to false and AlleDatensaetzeLaden
	/// sets it to true before loading; Cancel clears it.
	/// </summary>
	private bool _loadAll;

	private ObservableCollection<PendenzKontrollierenListDto> _aufgaben;
	private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
	private bool _everNavigatedTo;
	/// <summary>
	/// Null until the first filter event arrives. Because of NullValueHandling.Remove, the query
	/// parameter is then left out.
	/// </summary>
	private ImmutableHashSet<EAufgabeStrategieTyp> _aufgabenStrategieTypenFilter;
    /// <summary>
    /// Records whether the sidebar was last told about a multi-selection. This way, growing a
    /// multi-selection does not publish the same null event again.
    /// </summary>
    private bool _lastEventWasMultiSelection;

	public PendenzenKontrollierenListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
		ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
		IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer, IEventAggregator eventAggregator,
		IBenutzerInfoService benutzerInfoService, IDetailAnsichtService detailAnsichtService,
		IMessageBoxController messageBoxController)
		: base(commandCreator)
	{
		_sambesiBackendClient = sambesiBackendClient;
		_anlageBaumInfoService = anlageBaumInfoService;
		_stringLocalizer = stringLocalizer;
		_eventAggregator = eventAggregator;
		_benutzerInfoService = benutzerInfoService;
		_detailAnsichtService = detailAnsichtService;
		_messageBoxController = messageBoxController;
		_aufgaben = new ObservableCollection<PendenzKontrollierenListDto>();
		SelectedItems = new ObservableCollection<object>();

		// The two load commands report start and end through AsyncTaskStarted and AsyncTaskEnded,
		// which refresh the incremental loading indicator around each load.
		UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
		AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
		CancelCommand = commandCreator.CreateCommand(Cancel);
		// Its availability only changes when RaiseCanExecuteChanged is called, which happens in
		// the selection handler.
		AufgabenVisierenCommand = commandCreatorAsync.CreateAsyncCommand(AufgabenVisieren, CanAufgabenVisieren);

		SelectedItems.CollectionChanged += SelectedAufgabenOnCollectionChanged;
		_eventAggregator.GetEvent<PendenzenKontrollierenFilterChangedEvent>().Subscribe(PendenzenKontrollierenFilterChanged);
		SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
	}

	public DelegateCommand UpdateGridCommand { get; }
	public DelegateCommand AlleDatensaetzeLadenCommand { get; }
	public DelegateCommand CancelCommand { get; }
	public DelegateCommand AufgabenVisierenCommand { get; }

	public ObservableCollection<PendenzKontrollierenListDto> Aufgaben
	{
		get => _aufgaben;
		private set
		{
			if (SetProperty(ref _aufgaben, value))
			{
				// The load-all text shows the first row's TotalCount, so it has to be rebuilt
				// whenever the collection is replaced.
				RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
			}
		}
	}

	public ObservableCollection<object> SelectedItems { get; }
	public IEnumerable<PendenzKontrollierenListDto> SelectedPendenzen => SelectedItems.OfType<PendenzKontrollierenListDto>();

	/// <summary>
	/// Reads TotalCount from the first row; an empty list gives 0.
	/// </summary>
	public string AlleDatensaetzeLadenText => _stringLocalizer["AlleDatensaetzeLaden", Aufgaben.FirstOrDefault()?.TotalCount ?? 0];

	public EIncrementalLoadingVisibility IncrementalLoadingVisibility
	{
		get => _incrementalLoadingVisibility;
		private set => SetProperty(ref _incrementalLoadingVisibility, value);
	}

	public string DisplayTimeFormat => _benutzerInfoService.Culture.DateTimeFormat.ShortTimePattern;
	public string DisplayDateTimeFormat => "g";

	private void PendenzenKontrollierenFilterChanged(PendenzenKontrollierenFilterChangedEventArgs args)
	{
		// Stores the filter before running the command, so the query of the next load uses it.
		// Running UpdateGrid also resets load-all.
		_aufgabenStrategieTypenFilter = args.AufgabenStrategieTypen;
		UpdateGridCommand.Execute();
	}

	private async Task UpdateGrid()
	{
		_loadAll = false;
		await LoadPendenzenFromBackend();
	}

	private async Task LoadPendenzenFromBackend()
	{
		// With no node selected, this clears the list and the selection without calling the
		// backend. The selection handler is still attached at this point, so clearing also
		// publishes the sidebar update.
		if (!_anlageBaumInfoService.SelectedAnlageKnotenId.HasValue)
		{
			Aufgaben = new ObservableCollection<PendenzKontrollierenListDto>();
			SelectedItems.Clear();
			return;
		}
		
		CancelAsyncTasks();
		// Remembers the selected ids, because the selection is restored by matching
		// AufgabeAusgefuehrtId against the freshly loaded rows.
		var oldSelectedAufgabenIds = SelectedPendenzen.Select(a => a.AufgabeAusgefuehrtId).ToHashSet();
		// Detaches the handler so that restoring the selection does not fire a sidebar event for
		// each change. The handler is invoked once by hand after the restore.
		SelectedItems.CollectionChanged -= SelectedAufgabenOnCollectionChanged;
		try
		{
			// Null values are dropped. For example, with no Teilgebiet selected and no filter
			// event received yet, only anlageKnotenId and loadAll are sent.
			var url = "instandhaltung/pendenzkontrollieren"
				.SetQueryParam("teilgebietId", _anlageBaumInfoService.SelectedTeilgebietId, NullValueHandling.Remove)
				.SetQueryParam("anlageKnotenId", _anlageBaumInfoService.SelectedAnlageKnotenId, NullValueHandling.Remove)
				.SetQueryParam("aufgabeStrategieTypFilter", _aufgabenStrategieTypenFilter, NullValueHandling.Remove)
				.SetQueryParam("loadAll", _loadAll, NullValueHandling.Remove);
			Aufgaben = await _sambesiBackendClient.GetAsync<PendenzKontrollierenListDto>(url, CancellationToken);
			
			// Rows whose id was selected before are selected again; ids the backend no longer
			// returns drop out of the selection.
			var aufgabenToSelect = Aufgaben.Where(a => oldSelectedAufgabenIds.Contains(a.AufgabeAusgefuehrtId));
			SelectedItems.Initialize(aufgabenToSelect);
			// The handler ignores its sender and arguments, so nulls are passed.
			SelectedAufgabenOnCollectionChanged(null, null);
		}
		finally
		{
			// Removing before adding leaves exactly one subscription. The removal does nothing
			// when the handler is already detached, and the add runs even if the request throws.
			SelectedItems.CollectionChanged -= SelectedAufgabenOnCollectionChanged;
			SelectedItems.CollectionChanged += SelectedAufgabenOnCollectionChanged;
		}
	}

	/// <summary>
	/// Goes through UpdateGrid, so a reload always resets load-all.
	/// </summary>
	public override void Reload()
	{
		UpdateGridCommand.Execute();
	}

	public override void OnNavigatedTo(NavigationContext navigationContext)
	{
		base.OnNavigatedTo(navigationContext);

		// Only the first navigation loads; later visits keep the current list, which events then
		// keep up to date.
		if (_everNavigatedTo)
		{
			return;
		}

		_everNavigatedTo = true;
		Reload();
	}

	private void Cancel()
	{
		CancelAsyncTasks();
		// Clears load-all so the indicator no longer reflects a load-all request after cancelling.
		_loadAll = false;
		UpdateIncrementalLoadingVisibility();
	}

	private async Task AlleDatensaetzeLaden()
	{
		_loadAll = true;
		await LoadPendenzenFromBackend();
	}

	protected override void AsyncTaskStarted()
	{
		base.AsyncTaskStarted();
		UpdateIncrementalLoadingVisibility();
	}

	protected override void AsyncTaskEnded()
	{
		base.AsyncTaskEnded();
		UpdateIncrementalLoadingVisibility();
	}

	private void UpdateIncrementalLoadingVisibility()
	{
		// The helper gets the row count and the first row's TotalCount and HasMoreItems; with an
		// empty list, the last two are null.
		IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(
			IsBusy, _loadAll, Aufgaben.Count, Aufgaben.FirstOrDefault()?.TotalCount,
			Aufgaben.FirstOrDefault()?.HasMoreItems);
	}

	private void SelectedAufgabenOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		UpdateDokumentListe();
		AufgabenVisierenCommand.RaiseCanExecuteChanged();
	}

	private void UpdateDokumentListe()
	{
		// With zero or one row selected, the sidebar gets that row's id, or null when nothing is
		// selected. Example: selecting A sends A's id; adding B sends null once; adding C sends
		// nothing; going back to only A sends A's id again.
		if (SelectedPendenzen.Count() <= 1)
		{
			var aufgabeAusgefuehrtId = SelectedPendenzen.Select(a => (int?)a.AufgabeAusgefuehrtId).FirstOrDefault();
			PublishUpdateDokumenteEvent(aufgabeAusgefuehrtId);
			_lastEventWasMultiSelection = false;
			return;
		}

		if (_lastEventWasMultiSelection)
		{
			return;
		}

		PublishUpdateDokumenteEvent(null);
		_lastEventWasMultiSelection = true;
	}

	private void PublishUpdateDokumenteEvent(int? aufgabeAusgefuehrtId)
	{
		_eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(new UpdateDokumenteSidebarEventArgs(aufgabeAusgefuehrtId, EDokumentVerwendungszweck.Aufgabe, false, true));
	}

	/// <summary>
	/// Requires the write policy and at least one selected row.
	/// </summary>
	private bool CanAufgabenVisieren() => _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungKontrollieren") && SelectedPendenzen.Any();

	private async Task AufgabenVisieren()
	{
		// If any selected row has IsVierAugenPrinzip set and AusgefuehrtDurch equals the logged-on
		// user's LoggedOnKuerzelWithName, the user is asked first. Any answer other than Yes,
		// including Cancel, aborts.
		if (SelectedPendenzen.Any(x => x.IsVierAugenPrinzip && x.AusgefuehrtDurch == _benutzerInfoService.LoggedOnKuerzelWithName))
		{
			var createResult = await _messageBoxController.AskQuestionWithYesNoCancelAsync(_stringLocalizer["MsgBoxWarningVerletzungVierAugenPrinzipAufgaben"]);
			if (createResult != ESambesiMessageBoxDialogResult.Yes)
			{
				return;
			}
		}

		// Opens the detail in MainRegion with the ids of all selected rows.
		_detailAnsichtService.OpenMultiEditDetail<AufgabeKontrollierenDetail>("MainRegion", SelectedPendenzen.Select(x => x.AufgabeAusgefuehrtId).ToList());
	}
}
