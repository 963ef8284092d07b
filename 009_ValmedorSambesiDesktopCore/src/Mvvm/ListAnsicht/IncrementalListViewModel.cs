/*
 * Holds a single selection over a list loaded from the backend, in limited or load-all mode,
 * through the abstract LoadDataFromBackendAsync. UpdateGridCommand loads normally and
 * AlleDatensaetzeLadenCommand forces load-all. Both go through LoadDataFromBackendInternal, which
 * cancels running tasks, clears, replaces Items with the result and reselects the item with the
 * previous Id. IncrementalLoadingVisibility is recomputed when an async task starts or ends, and
 * on cancel.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class IncrementalListViewModel<TDto> : SambesiViewModel where TDto : ListBaseDto, IIdDto
{
	private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
	private TDto _selectedItem;
	private ObservableCollection<TDto> _items = new();
	private EIncrementalLoadingVisibility _incrementalLoadingVisibility;

	protected LoadAllHelper LoadAllHelper { get; } = new();

	protected IncrementalListViewModel(
		CommandCreator commandCreator,
		CommandCreatorAsync commandCreatorAsync,
		IValmedorStringLocalizer<LocCore> stringLocalizer)
	{
		_stringLocalizer = stringLocalizer;
		UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
		AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
		CancelCommand = commandCreator.CreateCommand(Cancel);
	}

	public DelegateCommand UpdateGridCommand { get; }

	public DelegateCommand AlleDatensaetzeLadenCommand { get; }

	public DelegateCommand CancelCommand { get; }

	public TDto SelectedItem
	{
		get => _selectedItem;
		set
		{
			// SetProperty returns true only for a different value, so reassigning the same item
			// does not call the hook.
			if (SetProperty(ref _selectedItem, value))
				OnSelectedItemChanged();
		}
	}

	public ObservableCollection<TDto> Items
	{
		get => _items;
		set
		{
			if (SetProperty(ref _items, value))
			{
				// Only a new collection instance re-announces the button text; changes inside the
				// same collection do not.
				RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
			}
		}
	}

	[UsedImplicitly]
	public string AlleDatensaetzeLadenText => _stringLocalizer["ButtonAlleDatensaetzeLaden", Items.FirstOrDefault()?.TotalCount ?? 0];

	public EIncrementalLoadingVisibility IncrementalLoadingVisibility
	{
		get => _incrementalLoadingVisibility;
		private set => SetProperty(ref _incrementalLoadingVisibility, value);
	}

	protected abstract Task<ObservableCollection<TDto>> LoadDataFromBackendAsync(bool alwaysLoadAll);

	private async Task LoadDataFromBackendInternal(bool alwaysLoadAll)
	{
		CancelAsyncTasks();

		// Captured before ClearItems sets SelectedItem to null. It is null when nothing was
		// selected.
		var oldSelectedItemId = SelectedItem?.Id;

		// Clearing fires OnSelectedItemChanged if an item was selected, and it fires again when
		// the reselection below finds a match.
		ClearItems();

		Items = await LoadDataFromBackendAsync(alwaysLoadAll);

		// When no loaded item has the old Id, the selection stays null.
		SelectedItem = Items.FirstOrDefault(i => i.Id == oldSelectedItemId);
	}

	private void UpdateIncrementalLoadingVisibility()
	{
		IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(Items, IsBusy, LoadAllHelper.LoadAll);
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

	private async Task AlleDatensaetzeLaden()
	{
		await LoadDataFromBackendInternal(true);
	}

	private async Task UpdateGrid()
	{
		await LoadDataFromBackendInternal(false);
	}

	/// <summary>
	/// Stops running loads and drops load-all mode, so the next UpdateGrid loads the limited set.
	/// </summary>
	private void Cancel()
	{
		CancelAsyncTasks();
		LoadAllHelper.ResetToLimitedLoading();
		UpdateIncrementalLoadingVisibility();
	}

	protected void ClearItems()
	{
		SelectedItem = null;
		// Empties the current collection in place; views bound to this instance still show it
		// until Items is replaced.
		Items.Clear();
	}

	protected virtual void OnSelectedItemChanged()
	{ }

	/// <summary>
	/// Empty hook for derived classes.
	/// </summary>
	public virtual void Destroy()
	{ }
}
