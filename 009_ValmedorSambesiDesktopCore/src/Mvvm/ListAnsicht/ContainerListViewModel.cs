/*
 * Keeps a single selection over a list that is reloaded as a whole through the abstract LoadAsync.
 * UpdateGrid sets IsLoading so that selection changes during clearing and restoring do not trigger
 * OnSelectedItemChanged. It then restores the previous selection by Id and calls the hook once.
 * Changes inside the item collection, and replacement of the collection itself, are forwarded
 * through ItemsChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class ContainerListViewModel<TDto> : ContainerViewModel where TDto : BaseDto, IIdDto
{
	private TDto _selectedItem;
	private ObservableCollection<TDto> _items = new();
	public DelegateCommand UpdateGridCommand { get; }
	/// <summary>
	/// Starts with an empty handler so it can be raised without a null check.
	/// </summary>
	public event NotifyCollectionChangedEventHandler ItemsChanged = (_, _) => { };

	protected ContainerListViewModel(
		CommandCreator commandCreator,
		CommandCreatorAsync commandCreatorAsync,
		IUiStateManager uiStateManager)
		: base(commandCreator, uiStateManager)
	{
		UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, CanUpdateGrid, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
		_items.CollectionChanged += OnItemsCollectionChanged;
	}

	public TDto SelectedItem
	{
		get => _selectedItem;
		set
		{
			SetProperty(ref _selectedItem, value);
			// While a reload runs the hook is skipped, and UpdateGrid calls it once at the end.
			if (IsLoading)
				return;

			OnSelectedItemChanged();
		}
	}

	protected virtual void OnSelectedItemChanged()
	{ }

	public ObservableCollection<TDto> Items
	{
		get => _items;
		set
		{
			// The handler moves from the old collection to the new one so only the current
			// instance forwards changes. Subscribers get a Reset for the swap.
			_items.CollectionChanged -= OnItemsCollectionChanged;
			SetProperty(ref _items, value);
			_items.CollectionChanged += OnItemsCollectionChanged;
			ItemsChanged(this, new(NotifyCollectionChangedAction.Reset));
		}
	}

	private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		ItemsChanged(sender, e);
	}

	public override void Reload()
	{
		UpdateGridCommand.Execute();
	}

	protected virtual bool CanUpdateGrid()
		=> true;

	protected virtual async Task UpdateGrid()
	{
		IsLoading = true;

		// Kept before ClearList sets SelectedItem to default.
		var oldSelectedItem = SelectedItem;

		ClearList();
		CancelAsyncTasks();

		try
		{
			Items = await LoadAsync();
			// Matched by Id rather than by reference. If no reloaded item has the old Id, the
			// selection becomes default.
			SelectedItem = oldSelectedItem == null
				? default
				: Items.FirstOrDefault(g => g.Id == oldSelectedItem.Id);
			OnSelectedItemChanged();
		}
		finally
		{
			// Reset even if LoadAsync throws, so selection callbacks resume.
			IsLoading = false;
		}
	}

	private void ClearList()
	{
		Items.Clear();
		SelectedItem = default;
	}

	protected abstract Task<ObservableCollection<TDto>> LoadAsync();

	/// <summary>
	/// True from the start of UpdateGrid until its finally block.
	/// </summary>
	protected bool IsLoading;
}
