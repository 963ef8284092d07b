namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// Marks a content view that is shown without the navigation view.
    /// </summary>
    public interface IContentWithoutNavigation
    {
    }
}
