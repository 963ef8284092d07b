/*
 * View model for content that has its own menu and a nested content region. Selecting a
 * NavigationViewItem whose Tag is a view Type navigates that region to the type, and a refused
 * navigation restores the previous selection. The first Reload builds the menu and selects its
 * first item; later reloads reassign the current selection. The _isNavigationActive flag is
 * lowered while the class sets the selection itself or empties the region, so only those
 * assignments skip navigation.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public abstract class ContentWithNavigationViewModel : ContentViewModel
{
    private readonly CommandCreator _commandCreator;
    private readonly INavigationService _navigationService;
    private bool _isInitialized;
    private NavigationViewItem? _selectedNavigationViewItem;
    /// <summary>
    /// Holds the selection from before the last assignment. It is the fallback after a refused
    /// navigation and is reset on each navigation to this view model.
    /// </summary>
    private NavigationViewItem? _previousSelectedNavigationViewItem;
    private readonly IRegionManager _regionManager;
    private readonly string _navigationViewContentRegionName;

    protected ContentWithNavigationViewModel(
        CommandCreator commandCreator,
        INavigationService navigationService,
        IRegionManager regionManager,
        string navigationViewContentRegionName) : base(commandCreator)
    {
        _commandCreator = commandCreator;
        _navigationService = navigationService;
        _regionManager = regionManager;
        _navigationViewContentRegionName = navigationViewContentRegionName;
        NavigationItems = new ObservableCollection<NavigationViewItem>();
    }

    public ObservableCollection<NavigationViewItem> NavigationItems { get; }

    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // Recorded before SetProperty, so assigning the same item leaves previous and current
            // equal, which Reload relies on.
            _previousSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            if (_isNavigationActive)
            {
                _commandCreator
                    .DefaultTryCatchWrapper
                    .Try(NavigateToCurrentContainerView)
                    .Invoke();
            }

            // Runs on every assignment, even when navigation is suppressed or the value did not
            // change.
            OnSelectedNavigationViewItemChanged();
        }
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        // A null previous item makes the following Reload see a difference and navigate the nested
        // region again.
        _previousSelectedNavigationViewItem = null;
        Reload();
        base.OnNavigatedTo(navigationContext);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        // SingleOrDefault throws if the nested region has more than one active view.
        if (IsActive && _regionManager.Regions[_navigationViewContentRegionName].ActiveViews.SingleOrDefault() is not EmptyView)
        {
            _isNavigationActive = false;
            _navigationService.NavigateToEmptyView(_navigationViewContentRegionName);
            _isNavigationActive = true;
        }
        base.OnNavigatedFrom(navigationContext);
    }

    protected abstract IEnumerable<NavigationViewItem> CreateNavigationMenuItems();

    public override void Reload()
    {
        base.Reload();
        if (_isInitialized)
        {
            // Example: after OnNavigatedTo, previous is null and the selection is X, so the first
            // Reload takes the else branch and navigates to X's view, leaving previous equal to X.
            // A later Reload lands here and only reruns the change hook.
            if (_previousSelectedNavigationViewItem == SelectedNavigationViewItem)
            {
                _isNavigationActive = false;
                SelectedNavigationViewItem = SelectedNavigationViewItem;
                _isNavigationActive = true;
            }
            else
            {
                SelectedNavigationViewItem = SelectedNavigationViewItem;
            }
        }
        else
        {
            // Exceptions from CreateNavigationMenuItems go through the wrapper and leave
            // _isInitialized false, so the next Reload builds the menu again.
            _commandCreator
                .DefaultTryCatchWrapper
                .Try(AddNavigationMenuItems)
                .Invoke();
        }
    }

    protected virtual void OnSelectedNavigationViewItemChanged() { }

    private void NavigateToCurrentContainerView()
    {
        // The Tag must hold a Type or null; any other value makes this cast throw.
        var targetView = (Type?)SelectedNavigationViewItem?.Tag;
        var view = _regionManager.Regions[_navigationViewContentRegionName].ActiveViews.SingleOrDefault();

        // With no target, or when the region already shows exactly that type, nothing is
        // navigated.
        if (targetView == null || view?.GetType() == targetView)
        {
            return;
        }

        _navigationService.NavigateTo(_navigationViewContentRegionName, targetView, NavigationCompleted);
    }

    private bool _isNavigationActive = true;

    private void NavigationCompleted(NavigationResult result)
    {
        // Only an explicit false restores the selection; a null result keeps the new one.
        if (result.Result == false)
        {
            _isNavigationActive = false;
            SelectedNavigationViewItem = _previousSelectedNavigationViewItem;
            _isNavigationActive = true;
        }
    }

    private void AddNavigationMenuItems()
    {
        // Setting null first hits the null-Tag return in NavigateToCurrentContainerView. Selecting
        // the first item afterwards navigates to its view, or clears the selection on an empty
        // menu.
        SelectedNavigationViewItem = null;
        NavigationItems.Clear();
        NavigationItems.AddRange(CreateNavigationMenuItems());
        SelectedNavigationViewItem = NavigationItems.FirstOrDefault();
        _isInitialized = true;
    }
}
