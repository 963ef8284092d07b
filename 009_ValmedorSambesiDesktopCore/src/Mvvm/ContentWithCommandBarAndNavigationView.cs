/*
 * Adds a navigation view, and in the sidebar variant a sidebar configuration, to content views
 * that already show a command bar. On construction the view reuses a navigation view of the exact
 * same type already in NavigationRegion, or creates a new one. Each navigation to the content
 * activates that view through the navigation service, and each navigation away deactivates it,
 * always after the base command bar handling. The sidebar variant also publishes
 * SideBarNavigationChangedEvent: its own action map on arrival, and an empty map with a false
 * reload flag on departure.
 */
using System.Collections.Immutable;
using System.Linq;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class
    ContentWithCommandBarAndNavigationView<TCommandBar, TNavigationView, TViewModel> : ContentWithCommandBarView<
        TCommandBar, TViewModel>
    where TCommandBar : ICommandBarView, new()
    where TNavigationView : INavigationView, new()
    where TViewModel : RegionMemberViewModel
{
    private readonly INavigationService _navigationService;
    private readonly NavigationViewConfiguration _navigationViewConfiguration;
    /// <summary>
    /// Resolved once in the constructor, so every navigation of this instance activates and
    /// deactivates the same navigation view object.
    /// </summary>
    private TNavigationView NavigationView { get; }

    /// <summary>
    /// Convenience overload that wraps the enabled flag in a NavigationViewConfiguration and
    /// forwards it to the main constructor.
    /// </summary>
    public ContentWithCommandBarAndNavigationView(
        IRegionManager regionManager,
        INavigationService navigationService,
        TViewModel viewModel,
        bool isNavigationViewEnabled = true) : this(regionManager, navigationService, viewModel, new NavigationViewConfiguration(isNavigationViewEnabled))
    {
    }

    public ContentWithCommandBarAndNavigationView(
        IRegionManager regionManager,
        INavigationService navigationService,
        TViewModel viewModel,
        NavigationViewConfiguration navigationViewConfiguration) : base(regionManager, viewModel)
    {
        _navigationService = navigationService;
        _navigationViewConfiguration = navigationViewConfiguration;
        // Runs after the base constructor has set RegionManager, and NavigationRegion must already
        // exist there for the lookup to succeed.
        NavigationView = CreateOrGetFromNavigationRegion();
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        _navigationService.ActivateViewOnNavigationRegion(NavigationView, _navigationViewConfiguration);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        _navigationService.DeactivateViewOnNavigationRegion(NavigationView);
    }

    private TNavigationView CreateOrGetFromNavigationRegion()
    {
        // Matches on the exact runtime type, so a subclass of TNavigationView found in the region
        // is not reused; if several views match, the first one wins.
        var item = RegionManager.Regions["NavigationRegion"].Views
            .FirstOrDefault(item => item.GetType() == typeof(TNavigationView));
        // A newly created instance is not added to the region here.
        return item is not null ? (TNavigationView)item : new TNavigationView();
    }
}

public class
    ContentWithCommandBarNavigationViewAndSidebar<TCommandBar, TNavigationView, TViewModel> : ContentWithCommandBarAndNavigationView<
        TCommandBar, TNavigationView, TViewModel>
    where TCommandBar : ICommandBarView, new()
    where TNavigationView : INavigationView, new()
    where TViewModel : RegionMemberViewModel
{
    /// <summary>
    /// Sidebar actions mapped to types; a null argument becomes the empty map, so this getter-only
    /// property is never null.
    /// </summary>
    private ImmutableDictionary<ESideBarNavigationAction, Type> SidebarNavigationConfiguration { get; }
    private readonly IEventAggregator _eventAggregator;

    public ContentWithCommandBarNavigationViewAndSidebar(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        TViewModel viewModel,
        ImmutableDictionary<ESideBarNavigationAction, Type>? sidebarNavigationConfiguration = null,
        bool isNavigationViewEnabled = true)
        : this(regionManager, navigationService, eventAggregator, viewModel, sidebarNavigationConfiguration, new NavigationViewConfiguration(isNavigationViewEnabled))
    {
    }

    public ContentWithCommandBarNavigationViewAndSidebar(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        TViewModel viewModel,
        ImmutableDictionary<ESideBarNavigationAction, Type>? sidebarNavigationConfiguration,
        NavigationViewConfiguration navigationViewConfiguration)
        : base(regionManager, navigationService, viewModel, navigationViewConfiguration)
    {
        _eventAggregator = eventAggregator;
        SidebarNavigationConfiguration =
            sidebarNavigationConfiguration ?? ImmutableDictionary<ESideBarNavigationAction, Type>.Empty;
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        _eventAggregator.GetEvent<SideBarNavigationChangedEvent>()
            .Publish(new SideBarNavigationChangedEventArgs(
                SidebarNavigationConfiguration,
                navigationContext.Parameters["ReloadSidebar"] is true));
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Publishes an empty configuration with a false reload flag once the base has already
        // deactivated the navigation view.
        _eventAggregator.GetEvent<SideBarNavigationChangedEvent>()
            .Publish(new SideBarNavigationChangedEventArgs(
                ImmutableDictionary<ESideBarNavigationAction, Type>.Empty,
                false));
    }
}
