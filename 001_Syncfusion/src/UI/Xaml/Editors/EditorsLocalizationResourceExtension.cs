using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml;

namespace Syncfusion.UI.Xaml.Editors
{
    /// <summary>
    /// Represents the localization resource extension class.
    /// </summary>
    [MarkupExtensionReturnType(ReturnType = typeof(string))]
    public class EditorsLocalizationResourceExtension : MarkupExtension
    {
        /// <summary>
        /// Gets or sets the name of the resource.
        /// </summary>
        /// <value>
        /// The name of the resource.
        /// </value>
        public string ResourceName
        {
            get;
            set;
        }

        /// <summary>
        /// When implemented in a derived class, returns an object that is provided as the value of the target property for this markup extension.
        /// </summary>
        /// <returns>
        /// The object value to set on the property where the extension is applied.
        /// </returns>
        protected override object ProvideValue()
        {
            // Each XAML use resolves ResourceName through the shared accessor when the markup is
            // loaded.
            return EditorsLocalizationResourceAccessor.Instance.GetLocalizedStringResource(this.ResourceName);
        }
    }
}
