namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A view shown in the navigation region beside the content.
    /// </summary>
    public interface INavigationView
    {
        object DataContext { get; }
    }
}
