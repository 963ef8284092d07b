// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Core.LocalizationResourceAccessor, the base of the first-commit
// EditorsLocalizationResourceAccessor (001): looks a string up in the app's resource map, then in the library's own.
using Windows.ApplicationModel.Resources.Core;

namespace Syncfusion.UI.Xaml.Core
{
    public abstract class LocalizationResourceAccessor
    {
        protected ResourceMap DefaultResourceMap { get; set; }

        protected ResourceMap CustomResourceMap { get; set; }

        public string GetLocalizedStringResource(string resourceName)
        {
            return GetString(this.CustomResourceMap, resourceName) ?? GetString(this.DefaultResourceMap, resourceName);
        }

        private static string GetString(ResourceMap resourceMap, string resourceName)
        {
            if (resourceMap == null || string.IsNullOrEmpty(resourceName))
            {
                return null;
            }

            var candidate = resourceMap.GetValue(resourceName, ResourceContext.GetForViewIndependentUse());
            return candidate?.ValueAsString;
        }
    }
}
