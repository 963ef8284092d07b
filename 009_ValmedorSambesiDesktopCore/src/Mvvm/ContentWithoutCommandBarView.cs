/*
 * Base view for region content without a command bar. Arriving here removes every view from
 * CommandRegion, and a ContentViewModel set as DataContext can veto leaving through
 * CanNavigateAway.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class ContentWithoutCommandBarView : UserControl, INavigationAware, ICanNavigateAwayView
{
    protected IRegionManager RegionManager { get; }

    public ContentWithoutCommandBarView(IRegionManager regionManager)
    {
        RegionManager = regionManager;
    }

    public virtual bool CanNavigateAway()
    {
        // A null DataContext, or one of another type, allows navigation.
        return DataContext is not ContentViewModel viewModel || viewModel.CanNavigateAway();
    }

    public virtual void OnNavigatedTo(NavigationContext navigationContext)
    {
        RegionManager.Regions["CommandRegion"].RemoveAll();
    }

    public bool IsNavigationTarget(NavigationContext navigationContext)
    {
        return true;
    }

    public virtual void OnNavigatedFrom(NavigationContext navigationContext)
    {
    }
}
