using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Navigation;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// The option-based navigation; it extends INavigationService so the classes taking the service accept it.
    /// </summary>
    public interface INavigator : INavigationService
    {
        /// <summary>
        /// Lets views tell whether they were reached by going forward or back.
        /// </summary>
        new ENavigationDirection LastNavigationDirection { get; }

        void Navigate(NavigationOptions options);

        void NavigateBack(BackwardNavigationOptions options);
    }
}
