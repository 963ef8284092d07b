/*
 * Adapts INavigationService to INavigator by unpacking option objects into the service's parameter
 * lists. Navigate passes region, view type, container flag, callback and parameters in one call.
 * NavigateBack passes the region and callback. The other members and LastNavigationDirection
 * forward straight to the same service, so the wrapper holds no state of its own.
 */
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Navigation;

public class Navigator : INavigator
{
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Read from the service on each access, so it reflects the service's latest navigation.
    /// </summary>
    public ENavigationDirection LastNavigationDirection => _navigationService.LastNavigationDirection;

    public Navigator(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    public void Navigate(NavigationOptions options)
    {
        // Uses the widest overload, so the callback and parameters set on the options always reach
        // the service.
        _navigationService.NavigateTo(options.RegionName, options.ViewType, options.IsModulSubmodulContainer, options.NavigationCallback, options.Parameters);
    }

    public void NavigateBack(BackwardNavigationOptions options)
    {
        // Back navigation passes only the region name and the optional callback.
        _navigationService.NavigateBack(options.RegionName, options.NavigationCallback);
    }

    // INavigationService members, forwarded unchanged.
    public void NavigateTo(string regionName, Type view) => _navigationService.NavigateTo(regionName, view);

    public void NavigateTo(string regionName, Type view, Prism.Regions.NavigationParameters navigationParameters) =>
        _navigationService.NavigateTo(regionName, view, navigationParameters);

    public void NavigateTo(string regionName, Type view, Action<Prism.Regions.NavigationResult> navigationCallback) =>
        _navigationService.NavigateTo(regionName, view, navigationCallback);

    /// <summary>
    /// Navigate ends up in this same service method, filled from a NavigationOptions instance.
    /// </summary>
    public void NavigateTo(string regionName, Type view, bool isModulSubmodulContainer, Action<Prism.Regions.NavigationResult>? navigationCallback,
        Prism.Regions.NavigationParameters navigationParameters) =>
        _navigationService.NavigateTo(regionName, view, isModulSubmodulContainer, navigationCallback, navigationParameters);

    public void NavigateBack(string regionName) => _navigationService.NavigateBack(regionName);

    public void NavigateBack(string regionName, Action? navigationCallback) => _navigationService.NavigateBack(regionName, navigationCallback);

    public void NavigateToMainRegion(Type view, Prism.Regions.NavigationParameters navigationParameters) =>
        _navigationService.NavigateToMainRegion(view, navigationParameters);

    public void NavigateToMainRegion(Type view, Action<Prism.Regions.NavigationResult> navigationCallback) =>
        _navigationService.NavigateToMainRegion(view, navigationCallback);

    public void NavigateToEmptyView(string regionName) => _navigationService.NavigateToEmptyView(regionName);

    /// <summary>
    /// This overload takes a single enable flag. The next one takes a full
    /// NavigationViewConfiguration instead.
    /// </summary>
    public void ActivateViewOnNavigationRegion(INavigationView view, bool isEnabled) =>
        _navigationService.ActivateViewOnNavigationRegion(view, isEnabled);

    public void ActivateViewOnNavigationRegion(INavigationView view, NavigationViewConfiguration configuration) =>
        _navigationService.ActivateViewOnNavigationRegion(view, configuration);

    public void DeactivateViewOnNavigationRegion(INavigationView view) => _navigationService.DeactivateViewOnNavigationRegion(view);

    public void SetNavigationViewIsEnabledState(bool isEnabled) => _navigationService.SetNavigationViewIsEnabledState(isEnabled);
}
