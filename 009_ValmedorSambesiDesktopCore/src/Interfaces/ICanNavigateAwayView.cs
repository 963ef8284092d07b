namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A view that can refuse being left (e.g. unsaved changes).
    /// </summary>
    public interface ICanNavigateAwayView
    {
        bool CanNavigateAway();
    }
}
