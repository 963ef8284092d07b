using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// A content view with its own command bar and view model.
    /// </summary>
    public interface IContentWithCommandBarView<out T, out TViewModel> : INavigationAware, ICanNavigateAwayView
        where T : ICommandBarView
    {
        T CommandBar { get; }

        TViewModel ViewModel { get; }
    }
}
