/*
 * Contract for gating UI regions and menus: read-only enabled flags with change notification, plus
 * methods to lock or unlock them together, optionally leaving the main or sidebar region usable.
 */
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Services.Interfaces;

public interface IUiStateManager : INotifyPropertyChanged
{
    bool IsModulSubmodulMenuEnabled { get; }
    bool IsNavigationRegionEnabled { get; }
    bool IsMainRegionEnabled { get; }
    bool IsSidebarRegionEnabled { get; }
    bool IsSidebarNavigationEnabled { get; }
    bool IsCurrentUserMenuEnabled { get; }

    void LockAll();
    void UnlockAll();
    void LockAllExceptMainRegion();
    void LockAllExceptSidebarRegion();
}
