/*
 * Keeps a list of DTOs with multi-selection and reloads it through the abstract
 * LoadDataFromBackend, either normally or with load-all forced by AlleDatensaetzeLadenCommand.
 * SelectedItems is the shared selection store: SelectedItem reads its first TDto and replaces its
 * whole content on write, and changes to it reach OnSelectedItemsChanged. A reload remembers the
 * selected Ids, clears the list, loads, and restores the selection by Id while the change handler
 * is detached, so derived classes get one notification for the restore instead of one per item.
 * The start and end of each async task recompute IncrementalLoadingVisibility.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class ContainerIncrementalListViewModel<TDto> : ContainerViewModel where TDto : ListBaseDto, IIdDto
{
	private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
	private readonly INavigator _navigator;
	private readonly IAnlageBaumInfoService _anlageBaumInfoService;
	private ObservableCollection<TDto> _items = new();
	private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
	public LoadAllHelper LoadAllHelper { get; } = new();
	/// <summary>
	/// Typed as object, so it can hold entries that are not TDto. SelectedDtos filters those out.
	/// </summary>
	public ObservableCollection<object> SelectedItems { get; } = new();

	protected ContainerIncrementalListViewModel(
		CommandCreator commandCreator,
		CommandCreatorAsync commandCreatorAsync,
		IValmedorStringLocalizer<LocCore> stringLocalizer,
		INavigator navigator,
		IAnlageBaumInfoService anlageBaumInfoService,
		IUiStateManager uiStateManager)
		: base(commandCreator, uiStateManager)
	{
		_stringLocalizer = stringLocalizer;
		_navigator = navigator;
		_anlageBaumInfoService = anlageBaumInfoService;
		UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
		AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
		CancelCommand = commandCreator.CreateCommand(Cancel);

		SelectedItems.CollectionChanged += SelectedItemsOnCollectionChanged;
	}

	public DelegateCommand AlleDatensaetzeLadenCommand { get; }

	public DelegateCommand CancelCommand { get; }

	public DelegateCommand UpdateGridCommand { get; }

	public IEnumerable<TDto> SelectedDtos => SelectedItems.OfType<TDto>();

	/// <summary>
	/// Returns only the first selected DTO; when several are selected, the rest are ignored here.
	/// </summary>
	public TDto SelectedItem
	{
		get => SelectedDtos.FirstOrDefault();
		set
		{
			// Clearing and adding each raise CollectionChanged, so OnSelectedItemsChanged can run
			// twice for one assignment before OnSelectedItemChanged runs.
			SelectedItems.Clear();
			if (value != null)
				SelectedItems.Add(value);

			RaisePropertyChanged(nameof(SelectedItem));
			OnSelectedItemChanged();
		}
	}

	public ObservableCollection<TDto> Items
	{
		get => _items;
		set
		{
			SetProperty(ref _items, value);
			// Raised on every assignment, even when SetProperty found the same instance, because
			// the button text depends on the list.
			RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
		}
	}

	/// <summary>
	/// Uses the TotalCount carried by the first item, or 0 for an empty list. For example, if the
	/// first page has 120 items and a TotalCount of 3000, the text is formatted with 3000.
	/// </summary>
	public string AlleDatensaetzeLadenText
		=> _stringLocalizer["ButtonAlleDatensaetzeLaden", Items.FirstOrDefault()?.TotalCount ?? 0];


	public int? SelectedAnlageKnotenId => _anlageBaumInfoService.SelectedAnlageOrUnterknotenId;

	public EIncrementalLoadingVisibility IncrementalLoadingVisibility
	{
		get => _incrementalLoadingVisibility;
		private set => SetProperty(ref _incrementalLoadingVisibility, value);
	}

	public override void Reload()
	{
		// Load-all mode is reset only when navigating forward into the view. On back navigation
		// the previous mode is kept for the reload.
		if (_navigator.LastNavigationDirection == ENavigationDirection.Forward)
		{
			LoadAllHelper.ResetToLimitedLoading();
		}
		UpdateGridCommand.Execute();
		// The Id is read from the tree info service on each get, so it is re-announced after every
		// reload.
		RaisePropertyChanged(nameof(SelectedAnlageKnotenId));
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

	private async Task LoadDataFromBackendInternal(bool alwaysLoadAll = false)
	{
		CancelAsyncTasks();

		// Ids are captured before ClearList empties SelectedItems. For example, with Ids 4 and 9
		// selected, only reloaded items with Id 4 or 9 are selected again.
		var oldSelectedItems = SelectedDtos.Select(e => e.Id).ToHashSet();

		// ClearList runs while the handler is still attached, so clearing the selection still
		// notifies OnSelectedItemsChanged.
		ClearList();

		// Detached so that restoring the old selection below does not call OnSelectedItemsChanged
		// once per added item.
		SelectedItems.CollectionChanged -= SelectedItemsOnCollectionChanged;

		try
		{
			await LoadDataFromBackend(alwaysLoadAll);
			SelectedItems.AddRange(Items.Where(e => oldSelectedItems.Contains(e.Id)));

			RaisePropertyChanged(nameof(SelectedItem));

			// OnSelectedItemChanged runs here only if nothing was selected before the reload.
			// OnSelectedItemsChanged runs in both cases.
			if (oldSelectedItems.Count == 0)
				OnSelectedItemChanged();
			OnSelectedItemsChanged();
		}
		finally
		{
			// Reattached whether the load completes or throws; removed first so it is attached only once.
			SelectedItems.CollectionChanged -= SelectedItemsOnCollectionChanged;
			SelectedItems.CollectionChanged += SelectedItemsOnCollectionChanged;
		}
	}
	protected abstract Task LoadDataFromBackend(bool alwaysLoadAll = false);

	protected void ClearList()
	{
		SelectedItems.Clear();
		Items.Clear();
	}

	protected virtual void OnSelectedItemChanged()
	{ }

	private void SelectedItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		OnSelectedItemsChanged();
	}

	protected virtual void OnSelectedItemsChanged()
	{ }

	/// <summary>
	/// The value is derived from the current items, whether a task is busy and whether load-all is
	/// active.
	/// </summary>
	private void UpdateIncrementalLoadingVisibility()
	{
		IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(Items, IsBusy, LoadAllHelper.LoadAll);
	}

	/// <summary>
	/// Stops running loads and returns to limited loading, so the next refresh no longer forces
	/// loading every record.
	/// </summary>
	private void Cancel()
	{
		CancelAsyncTasks();
		LoadAllHelper.ResetToLimitedLoading();
		UpdateIncrementalLoadingVisibility();
	}

	/// <summary>
	/// Passes true so the load uses load-all mode, while UpdateGrid passes the default false.
	/// </summary>
	private async Task AlleDatensaetzeLaden()
	{
		await LoadDataFromBackendInternal(true);
	}

	private async Task UpdateGrid()
	{
		await LoadDataFromBackendInternal();
	}
}
