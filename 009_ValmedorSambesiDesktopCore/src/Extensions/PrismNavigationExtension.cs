using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public static class PrismNavigationExtension {

        /// <summary>
        /// Prüft, ob der Navigationskontext einen Parameter "ToNestedDetail" enthält,
        /// der für das übergebene ViewModel gilt.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="viewModel"></param>
        /// <returns>
        /// Wenn navigationContext einen Parameter namens "ToNestedDetail" hat, der <code>true</code> ist, oder dem Klassennamen
        /// des viewModel (GetType().Name) entspricht
        /// </returns>
        public static bool ContainsParameterToNestedDetail(this NavigationContext navigationContext, object viewModel) {
            // Only two forms match: boolean true, or a string equal to the short type name without
            // namespace. The string comparison is case-sensitive.
            if (navigationContext.Parameters.TryGetValue("ToNestedDetail", out object o)) {
                if (o is bool && ((bool)o))
                    return true;
                string oString = o as string;
                if (oString != null && oString == viewModel.GetType().Name)
                    return true;
            }
            // A missing parameter, false, or a string for another view model gives false.
            return false;
        }

        /// <summary>
        /// True when the navigation asks the target to reset its filters (parameter "ResetFilter" set to true).
        /// </summary>
        public static bool ContainsParameterResetFilter(this NavigationContext navigationContext) {
            return navigationContext.Parameters.TryGetValue("ResetFilter", out object o) && o is true;
        }

    }

}
