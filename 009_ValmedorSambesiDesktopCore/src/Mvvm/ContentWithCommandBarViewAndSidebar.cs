/*
 * Command bar view that also announces its sidebar through the event aggregator. Arriving
 * publishes the sidebar built from the action-to-type map, tagged with this view's type. Leaving
 * publishes SidebarConfiguration.Empty with EmptyView, which clears the sidebar.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class ContentWithCommandBarViewAndSidebar<T, TViewModel> : ContentWithCommandBarView<T, TViewModel>
    where T : ICommandBarView, new()
    where TViewModel : RegionMemberViewModel
{
    private readonly IEventAggregator _eventAggregator;

    private readonly SidebarConfiguration _sidebarConfiguration;

    public ContentWithCommandBarViewAndSidebar(IRegionManager regionManager, TViewModel viewModel, IEventAggregator eventAggregator, ImmutableDictionary<ESideBarNavigationAction, Type> sidebarNavigationConfiguration)
        : base(regionManager, viewModel)
    {
        _eventAggregator = eventAggregator;
        // Built once per instance from the supplied map and reused on every arrival.
        _sidebarConfiguration = new SidebarConfiguration(sidebarNavigationConfiguration);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        _eventAggregator.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(SidebarConfiguration.Empty, typeof(EmptyView), false));
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        // Only a bool value can request a sidebar reload. Any other value, including null, counts
        // as false.
        object reloadSidbar = navigationContext.Parameters["ReloadSidebar"];
        _eventAggregator.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(_sidebarConfiguration, GetType(), reloadSidbar is bool ? (bool)reloadSidbar : false));
    }
}
