/*
 * Content view without a command bar that still owns a navigation view. It reuses an instance of
 * the exact type found in NavigationRegion or creates one. It activates that view with the enabled
 * flag on each arrival and deactivates it on each departure, both after the base handling, which
 * on arrival empties CommandRegion.
 */
using System.Linq;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class ContentWithoutCommandBarAndNavigationView<TNavigationView> : ContentWithoutCommandBarView
    where TNavigationView : INavigationView, new()
{
    private readonly INavigationService _navigationService;
    private readonly bool _isNavigationViewEnabled;
    private TNavigationView NavigationView { get; }

    public ContentWithoutCommandBarAndNavigationView(IRegionManager regionManager,
        INavigationService navigationService, bool isNavigationViewEnabled = true) : base(regionManager)
    {
        _navigationService = navigationService;
        _isNavigationViewEnabled = isNavigationViewEnabled;
        // Resolved once, so the same navigation view object is activated and deactivated for the
        // lifetime of this view.
        NavigationView = CreateOrGetFromNavigationRegion();
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        _navigationService.ActivateViewOnNavigationRegion(NavigationView, _isNavigationViewEnabled);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        _navigationService.DeactivateViewOnNavigationRegion(NavigationView);
    }

    private TNavigationView CreateOrGetFromNavigationRegion()
    {
        // Exact type match only; the first match wins, and a new instance is not added to the
        // region here.
        var item = RegionManager.Regions["NavigationRegion"].Views
            .FirstOrDefault(item => item.GetType() == typeof(TNavigationView));
        return item is not null ? (TNavigationView)item : new TNavigationView();
    }
}
