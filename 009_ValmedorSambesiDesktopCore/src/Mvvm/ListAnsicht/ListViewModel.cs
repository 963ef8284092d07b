/*
 * Base view model for a list of DTOs filled by LoadAsync. UpdateGridCommand, which Reload also
 * runs, cancels pending async work, replaces Items with the loaded list and then restores the
 * previous selection by Id. ItemsChanged forwards changes of whichever collection is current and
 * raises a Reset when the collection itself is swapped.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;

namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public abstract class ListViewModel<TDto> : ContentViewModel
    where TDto : BaseDto, IIdDto
{
    private ObservableCollection<TDto> _items = new();
    private TDto? _selectedItem;
    public DelegateCommand UpdateGridCommand { get; }
    /// <summary>
    /// True during a load; while set, selection changes skip OnSelectedItemChanged.
    /// </summary>
    protected bool IsLoading;

    /// <summary>
    /// Starts with an empty handler, so it can be raised without a null check.
    /// </summary>
    public event NotifyCollectionChangedEventHandler ItemsChanged = (_, _) => { };

    protected ListViewModel(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync) : base(
        commandCreator)
    {
        UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
        _items.CollectionChanged += OnItemsCollectionChanged;
    }

    public TDto? SelectedItem
    {
        get => _selectedItem;
        set
        {
            SetProperty(ref _selectedItem, value);
            if (!IsLoading)
                OnSelectedItemChanged();
        }
    }

    protected virtual void OnSelectedItemChanged() { }

    protected abstract Task<ObservableCollection<TDto>> LoadAsync();

    public ObservableCollection<TDto> Items
    {
        get => _items;
        set
        {
            // Unhooked before the swap and hooked to the new collection afterwards, so only the
            // current collection's changes are forwarded.
            _items.CollectionChanged -= OnItemsCollectionChanged;
            SetProperty(ref _items, value);
            _items.CollectionChanged += OnItemsCollectionChanged;
            // Raised even when the same instance is assigned again, so listeners always get the
            // Reset.
            ItemsChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }

    private void OnItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        ItemsChanged(sender, e);
    }

    public override void Reload()
    {
        UpdateGridCommand.Execute();
    }

    protected virtual async Task UpdateGrid()
    {
        IsLoading = true;
        var oldSelectedItem = SelectedItem;
        // Cancelling replaces the token source, so work started before this load sees cancellation
        // through the old token.
        CancelAsyncTasks();
        try
        {
            Items = await LoadAsync();
        }
        finally
        {
            IsLoading = false;
        }
        // The item is matched by Id in the freshly loaded list; if it has gone, the selection
        // becomes null. A failing LoadAsync still resets IsLoading.
        SelectedItem = oldSelectedItem != null ? Items.FirstOrDefault(g => g.Id == oldSelectedItem.Id) : default(TDto);
    }
}
