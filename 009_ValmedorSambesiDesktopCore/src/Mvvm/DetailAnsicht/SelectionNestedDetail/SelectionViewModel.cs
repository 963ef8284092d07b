/*
 * Base view model for a nested selection view. On navigation it loads rows through LoadAsync and
 * lets the user pick entries into SelectedItems. On confirm it navigates back in the same region
 * and hands the picked TDto items to a CallbackAction taken from the navigation parameters.
 * OnNavigatedTo captures the parameters and the region name, which UpdateGrid and
 * CloseNestedDetail then reuse, so both depend on an earlier navigation. Leaving the view any
 * other way goes through ConfirmNavigationRequest, which asks the user whether to discard.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

public abstract class SelectionViewModel<TDto> : ContentViewModel, IRegionMemberLifetime
{
    private readonly INavigationService _navigationService;
    private NavigationParameters? _navigationParams;
    private string? _currentRegionName;
    private readonly CommandCreatorAsync _commandCreatorAsync;

    private readonly IMessageBoxController _messageBoxController;

    protected abstract Task<ObservableCollection<TDto>> LoadAsync(NavigationParameters? navigationParameters);

    public DelegateCommand UpdateGridCommand { get; }
    public DelegateCommand SelectAndCloseCommand { get; }
    public DelegateCommand CancelCommand { get; }

    /// <summary>
    /// Typed as object so that a grid's multi-selection can bind to it. Only entries that are TDto
    /// count, both for enabling the select command and for the callback.
    /// </summary>
    public ObservableCollection<object> SelectedItems { get; } = new();

    private ObservableCollection<TDto> _items = new();

    private bool _isMultiSelect = true;

    /// <summary>
    /// Set to false only while CloseNestedDetail navigates back, so confirmation requests raised
    /// during that call skip the discard prompt.
    /// </summary>
    private bool _confirmNavigation = true;


    protected SelectionViewModel(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        INavigationService navigationService, IMessageBoxController messageBoxController)
        : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _navigationService = navigationService;
        _messageBoxController = messageBoxController;

        UpdateGridCommand =
            commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);

        SelectAndCloseCommand =
            commandCreator.CreateCommand(SelectAndClose,
                CanSelectAndClose);

        CancelCommand = commandCreator.CreateCommand(CancelAndClose);

        // Every add, remove or reset of the selection re-evaluates CanSelectAndClose. The select
        // button therefore turns on with the first TDto and off when the last one is removed.
        SelectedItems.CollectionChanged += delegate(object sender, NotifyCollectionChangedEventArgs args)
        {
            SelectAndCloseCommand.RaiseCanExecuteChanged();
        };
    }

    public ObservableCollection<TDto> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public bool IsMultiSelect
    {
        get => _isMultiSelect;
        set => SetProperty(ref _isMultiSelect, value);
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        _currentRegionName = navigationContext.NavigationService.Region.Name!;
        _navigationParams = navigationContext.Parameters;
        // The load starts before IsMultiSelect is applied. When that parameter is present it must
        // be a boxed bool, or the cast throws.
        UpdateGridCommand.Execute();

        if (navigationContext.Parameters.ContainsKey("IsMultiSelect"))
        {
            var kvp = navigationContext.Parameters.FirstOrDefault(p => p.Key == "IsMultiSelect");
            IsMultiSelect = (bool) kvp.Value;
        }
    }

    public async Task UpdateGrid()
    {
        Items = await LoadAsync(_navigationParams);
    }

    /// <summary>
    /// Navigates back before any callback runs. If CallbackAction is neither of the two delegate
    /// types, nothing is called, but the view still closes.
    /// </summary>
    private void SelectAndClose()
    {
        CloseNestedDetail();

        var callbackFunction = _navigationParams?["CallbackAction"] as Action<IEnumerable<TDto>>;
        callbackFunction?.Invoke(SelectedItems.OfType<TDto>());

        // Callers that pick one item pass an Action<TDto>; it gets the first selected item.
        if (_navigationParams?["CallbackAction"] is Action<TDto> singleCallback && SelectedItems.OfType<TDto>().FirstOrDefault() is { } selectedItem)
            singleCallback(selectedItem);
    }

    protected void CloseNestedDetail()
    {
        if (_currentRegionName != null)
        {
            _confirmNavigation = false;
            _navigationService.NavigateBack(_currentRegionName);
        }

        _confirmNavigation = true;
    }

    private void CancelAndClose()
    {
        CloseNestedDetail();
    }

    protected virtual bool CanSelectAndClose()
    {
        return SelectedItems.OfType<TDto>().Any();
    }

    /// <summary>
    /// Prism removes the view from the region after navigating away, so each opening works on a new
    /// instance that reloads Items.
    /// </summary>
    public bool KeepAlive => false;

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        if (!_confirmNavigation)
        {
            continuationCallback(true);
            return;
        }

        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
        {
            await _messageBoxController.ShowDiscardKeepChangesCancelMessageBoxAsync(continuationCallback);
        }, AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }
}
