using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Navigation;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    public interface INavigator
    {
        /// <summary>
        /// Lets views tell whether they were reached by going forward or back.
        /// </summary>
        ENavigationDirection LastNavigationDirection { get; }

        void Navigate(NavigationOptions options);

        void NavigateBack(BackwardNavigationOptions options);
    }
}
