/*
 * Holds six enable flags for UI regions and menus and raises property-changed notifications, so
 * bound views can enable or disable themselves. The setters are private, so the state changes only
 * through the four preset methods, and each of them assigns all six flags. The navigation-region
 * flag is also pushed to the navigation service every time it is set.
 */
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class UiStateManager : BindableBase, IUiStateManager
{
    private readonly INavigationService _navigationService;

    public UiStateManager(INavigationService navigationService)
    {
        _navigationService = navigationService;

        // The backing fields are set directly, so construction starts fully enabled without
        // raising notifications or calling the navigation service.
        _isModulSubmodulMenuEnabled = true;
        _isNavigationRegionEnabled = true;
        _isMainRegionEnabled = true;
        _isSidebarRegionEnabled = true;
        _isSidebarNavigationEnabled = true;
        _isUserMenuEnabled = true;
    }

    private bool _isModulSubmodulMenuEnabled;
    public bool IsModulSubmodulMenuEnabled
    {
        get { return _isModulSubmodulMenuEnabled; }
        private set
        {
            SetProperty(ref _isModulSubmodulMenuEnabled, value);
        }
    }
    private bool _isNavigationRegionEnabled;
    public bool IsNavigationRegionEnabled
    {
        get { return _isNavigationRegionEnabled; }
        private set
        {
            SetProperty(ref _isNavigationRegionEnabled, value);
            // This runs on every assignment, even when SetProperty found the value unchanged, so
            // the navigation service receives each lock or unlock call.
            _navigationService.SetNavigationViewIsEnabledState(_isNavigationRegionEnabled);
        }
    }
    private bool _isMainRegionEnabled;
    public bool IsMainRegionEnabled
    {
        get { return _isMainRegionEnabled; }
        private set
        {
            SetProperty(ref _isMainRegionEnabled, value);
        }
    }
    private bool _isSidebarRegionEnabled;
    public bool IsSidebarRegionEnabled
    {
        get { return _isSidebarRegionEnabled; }
        private set
        {
            SetProperty(ref _isSidebarRegionEnabled, value);
        }
    }
    private bool _isSidebarNavigationEnabled;
    public bool IsSidebarNavigationEnabled
    {
        get { return _isSidebarNavigationEnabled; }
        private set
        {
            SetProperty(ref _isSidebarNavigationEnabled, value);
        }
    }
    private bool _isUserMenuEnabled;
    /// <summary>
    /// Backed by _isUserMenuEnabled even though the property name differs.
    /// </summary>
    public bool IsCurrentUserMenuEnabled
    {
        get { return _isUserMenuEnabled; }
        private set
        {
            SetProperty(ref _isUserMenuEnabled, value);
        }
    }

    /// <summary>
    /// Each assignment raises its own change notification, in the order listed, but only when the
    /// value actually changes.
    /// </summary>
    public void LockAll()
    {
        IsModulSubmodulMenuEnabled = false;
        IsNavigationRegionEnabled = false;
        IsMainRegionEnabled = false;
        IsSidebarRegionEnabled = false;
        IsSidebarNavigationEnabled = false;
        IsCurrentUserMenuEnabled = false;
    }

    public void UnlockAll()
    {
        IsModulSubmodulMenuEnabled = true;
        IsNavigationRegionEnabled = true;
        IsMainRegionEnabled = true;
        IsSidebarRegionEnabled = true;
        IsSidebarNavigationEnabled = true;
        IsCurrentUserMenuEnabled = true;
    }

    /// <summary>
    /// Only IsMainRegionEnabled stays true; every other flag, including sidebar navigation, is
    /// disabled.
    /// </summary>
    public void LockAllExceptMainRegion()
    {
        IsModulSubmodulMenuEnabled = false;
        IsNavigationRegionEnabled = false;
        IsMainRegionEnabled = true;
        IsSidebarRegionEnabled = false;
        IsSidebarNavigationEnabled = false;
        IsCurrentUserMenuEnabled = false;
    }

    /// <summary>
    /// Mirrors LockAllExceptMainRegion: only IsSidebarRegionEnabled stays true, and
    /// IsSidebarNavigationEnabled is disabled along with the rest.
    /// </summary>
    public void LockAllExceptSidebarRegion()
    {
        IsModulSubmodulMenuEnabled = false;
        IsNavigationRegionEnabled = false;
        IsMainRegionEnabled = false;
        IsSidebarRegionEnabled = true;
        IsSidebarNavigationEnabled = false;
        IsCurrentUserMenuEnabled = false;
    }
}
