using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Thin adapter that forwards option records to the navigation service unchanged.
/// </summary>
public class Navigator : INavigator
{
    private readonly INavigationService _navigationService;

    public ENavigationDirection LastNavigationDirection => _navigationService.LastNavigationDirection;

    public Navigator(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    public void Navigate(NavigationOptions options)
    {
        // Parameters travel by reference, so values added after this call are not seen by the
        // service.
        _navigationService.NavigateTo(options.RegionName, options.ViewType, options.IsModulSubmodulContainer, options.NavigationCallback, options.Parameters);
    }

    public void NavigateBack(BackwardNavigationOptions options)
    {
        // Back navigation only needs the region and callback, not a view type.
        _navigationService.NavigateBack(options.RegionName, options.NavigationCallback);
    }
}
