namespace Valmedor.SambesiDesktop.Core.Controls.Sidebar;

/// <summary>
/// A sidebar view model the sidebar can tell to load its content again.
/// </summary>
public interface IReloadableSidebarViewModel
{
    void Reload();
}
