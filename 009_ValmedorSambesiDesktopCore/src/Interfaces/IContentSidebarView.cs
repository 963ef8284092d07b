namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A view shown in the sidebar.
    /// </summary>
    public interface IContentSidebarView
    {
        object DataContext { get; }
    }
}
