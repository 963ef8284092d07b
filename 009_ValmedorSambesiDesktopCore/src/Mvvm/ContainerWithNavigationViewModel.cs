/*
 * Container view model whose navigation menu chooses which child view is shown in a named content
 * region. The first Reload builds the menu from CreateNavigationMenuItems. After that, setting
 * SelectedNavigationViewItem navigates the region to the Type stored in the item's Tag, unless
 * _isNavigationActive has been cleared to change the selection silently. Optional
 * TabNavigationOptions passed as "TabNavigation" choose the tab and supply parameters, and are
 * marked used once a navigation succeeds. A refused navigation restores the previous item.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public abstract class ContainerWithNavigationViewModel : ContainerViewModel
{
    private readonly CommandCreator _commandCreator;
    private readonly INavigator _navigator;
    /// <summary>
    /// Set only after the menu is built, so if the build fails the next Reload tries again.
    /// </summary>
    private bool _isInitialized;
    private NavigationViewItem? _selectedNavigationViewItem;
    private NavigationViewItem? _previousSelectedNavigationViewItem;
    private readonly IRegionManager _regionManager;
    private readonly string _navigationViewContentRegionName;
    private TabNavigationOptions? _tabNavigationOptions;
    /// <summary>
    /// Cleared around selection changes that must not start a content navigation.
    /// </summary>
    private bool _isNavigationActive = true;

    protected ContainerWithNavigationViewModel(CommandCreator commandCreator, INavigator navigator, IRegionManager regionManager, string navigationViewContentRegionName, IUiStateManager uiStateManager)
        : base(commandCreator, uiStateManager)
    {
        _commandCreator = commandCreator;
        _navigator = navigator;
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
            // Recorded before every assignment, even of the same value, so NavigationCompleted can
            // restore it.
            _previousSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            if (_isNavigationActive)
            {
                // Runs even when the value is unchanged. Navigation errors are handled by the
                // wrapper.
                _commandCreator.DefaultTryCatchWrapper.Try(NavigateToCurrentContainerView)();
            }
            OnSelectedNavigationViewItemChanged();
        }
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        // Clearing the previous item makes Reload treat the current selection as changed and
        // navigate again. Options that were already used come back as null from GetIfUnused, so
        // each instance applies only once.
        _previousSelectedNavigationViewItem = null;
        if (navigationContext.Parameters.TryGetValue("TabNavigation", out TabNavigationOptions? options))
        {
            _tabNavigationOptions = options!.GetIfUnused();
        }
        else
        {
            _tabNavigationOptions = null;
        }
        // Called before base.OnNavigatedTo, so this navigation has not yet set IsActive when
        // Reload runs.
        Reload();
        base.OnNavigatedTo(navigationContext);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        // SingleOrDefault throws if the content region has more than one active view. Leaving
        // replaces the shown child with EmptyView, and the flag stops any selection set meanwhile
        // from navigating.
        if (IsActive && _regionManager.Regions[_navigationViewContentRegionName].ActiveViews.SingleOrDefault() is not EmptyView)
        {
            _isNavigationActive = false;
            _navigator.Navigate(NavigationOptions.For<EmptyView>(_navigationViewContentRegionName));
            _isNavigationActive = true;
        }
        base.OnNavigatedFrom(navigationContext);
    }

    public override void Reload()
    {
        base.Reload();
        if (_isInitialized)
        {
            // When the item is the same as before, the setter runs with navigation off. Only
            // OnSelectedNavigationViewItemChanged fires, and previous is made equal to current.
            if (_previousSelectedNavigationViewItem == SelectedNavigationViewItem)
            {
                _isNavigationActive = false;
                SelectedNavigationViewItem = SelectedNavigationViewItem;
                _isNavigationActive = true;
            }
            else
            {
                // Otherwise the setter navigates, either to the current item or to the item whose
                // Tag equals the requested view type. First throws if no item matches.
                SelectedNavigationViewItem = _tabNavigationOptions is null
                    ? SelectedNavigationViewItem
                    : NavigationItems.First(ni => (Type?)ni.Tag == _tabNavigationOptions.ViewType);
            }
        }
        else
        {
            _commandCreator.DefaultTryCatchWrapper.Try(AddNavigationMenuItems)();
        }
    }

    protected abstract IEnumerable<NavigationViewItem> CreateNavigationMenuItems();

    protected virtual void OnSelectedNavigationViewItemChanged()
    {
    }

    private void NavigateToCurrentContainerView()
    {
        Type? viewType = (Type?)SelectedNavigationViewItem?.Tag;
        // If the Tag holds no type, or that view is already active, there is nothing to do. A Tag
        // that is not a Type throws on the cast.
        if (viewType is null || _regionManager.Regions[_navigationViewContentRegionName].ActiveViews.SingleOrDefault()?.GetType() == viewType)
        {
            return;
        }

        NavigationOptions options = NavigationOptions.ForType(viewType, _navigationViewContentRegionName)
            .WithNavigationCallback(NavigationCompleted);

        if (_tabNavigationOptions is not null)
        {
            // The tab's parameters travel with the navigation to the child view.
            options.Parameters.FromParameters(_tabNavigationOptions.Parameters);
        }

        _navigator.Navigate(options);
    }

    private void NavigationCompleted(NavigationResult result)
    {
        // A refused navigation restores the earlier item silently. The setter then records the
        // refused item as previous.
        if (result.Result == false)
        {
            _isNavigationActive = false;
            SelectedNavigationViewItem = _previousSelectedNavigationViewItem;
            _isNavigationActive = true;
        }
        else
        {
            // Success consumes the options, so later navigations ignore the same instance.
            _tabNavigationOptions?.MarkAsUsed();
            _tabNavigationOptions = null;
        }
    }

    private void AddNavigationMenuItems()
    {
        // Clearing the selection first runs the setter with a null Tag, which returns without
        // navigating.
        SelectedNavigationViewItem = null;
        NavigationItems.Clear();
        NavigationItems.AddRange(CreateNavigationMenuItems());
        // Example: with no tab options and items for views A and B, A is selected and its view is
        // shown.
        SelectedNavigationViewItem = _tabNavigationOptions is null
            ? NavigationItems.FirstOrDefault()
            : NavigationItems.First(ni => (Type?)ni.Tag == _tabNavigationOptions.ViewType);
        _isInitialized = true;
    }
}
