/*
 * Base view model for Prism region members that tracks whether its view is the current navigation
 * target. Navigating in sets IsActive and navigating out clears it. By default every request is
 * accepted and the instance is reused.
 */
using System.Diagnostics.CodeAnalysis;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class RegionMemberViewModel : SambesiViewModel, IConfirmNavigationRequest, INavigationAware, IRegionMemberLifetime
{
    private bool _isActive;
    public event EventHandler? IsActiveChanged;
    public bool IsActive
    {
        get => _isActive;
        set
        {
            // The event fires only when the value actually changes, not on repeated sets of the
            // same value.
            if (SetProperty(ref _isActive, value))
            {
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public virtual void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        continuationCallback(true);
    }

    public virtual bool IsNavigationTarget(NavigationContext navigationContext)
    {
        return true;
    }

    public virtual void OnNavigatedTo(NavigationContext navigationContext)
    {
        IsActive = true;
    }

    public virtual void OnNavigatedFrom(NavigationContext navigationContext)
    {
        IsActive = false;
    }

    public virtual bool KeepAlive { get; protected set; } = true;
}
