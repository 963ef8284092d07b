/*
 * Declares region navigation by view type: forward, back, into the main region or to an empty
 * view. It also switches views in the navigation region and its enabled state. Callback overloads
 * report the Prism NavigationResult.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Navigation;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// Navigates views in the Prism regions by their view type.
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Direction of the most recent navigation, for callers that react to forward or back.
        /// </summary>
        ENavigationDirection LastNavigationDirection { get; }

        void NavigateTo(string regionName, Type view);

        void NavigateTo(string regionName, Type view, NavigationParameters navigationParameters);

        void NavigateTo(string regionName, Type view, Action<NavigationResult> navigationCallback);

        /// <summary>
        /// The most general forward overload. Its callback is nullable and it adds the
        /// isModulSubmodulContainer flag.
        /// </summary>
        void NavigateTo(string regionName, Type view, bool isModulSubmodulContainer, Action<NavigationResult>? navigationCallback, NavigationParameters navigationParameters);

        void NavigateBack(string regionName);

        /// <summary>
        /// The callback is optional and receives no result.
        /// </summary>
        void NavigateBack(string regionName, Action? navigationCallback);

        void NavigateToMainRegion(Type view, NavigationParameters navigationParameters);

        void NavigateToMainRegion(Type view, Action<NavigationResult> navigationCallback);

        void NavigateToEmptyView(string regionName);

        /// <summary>
        /// One overload takes a bool, the other a NavigationViewConfiguration, for activating an
        /// INavigationView.
        /// </summary>
        void ActivateViewOnNavigationRegion(INavigationView view, bool isEnabled);

        void ActivateViewOnNavigationRegion(INavigationView view, NavigationViewConfiguration configuration);

        void DeactivateViewOnNavigationRegion(INavigationView view);

        /// <summary>
        /// Enables or disables the navigation view as a whole.
        /// </summary>
        void SetNavigationViewIsEnabledState(bool isEnabled);
    }
}
