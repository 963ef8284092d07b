using Windows.ApplicationModel.Resources.Core;
using Windows.ApplicationModel.Resources;

namespace Syncfusion.UI.Xaml.Editors
{
    /// <summary>
    /// Represents editors localized resource provider class.
    /// </summary>
    public sealed class EditorsLocalizationResourceAccessor : Core.LocalizationResourceAccessor
    {
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string Solid = "Solid";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string Linear = "Linear";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string Radial = "Radial";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string RGB = "RGB";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string HSL = "HSL";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string HSV = "HSV";
        /// <summary>
        /// Represents default type name
        /// </summary>
        internal const string CMYK = "CMYK";
        /// <summary>
        /// Represents localized resource accessor instance.
        /// </summary>

        public static readonly EditorsLocalizationResourceAccessor Instance = new EditorsLocalizationResourceAccessor();

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorsLocalizationResourceAccessor"/> class.
        /// </summary>
        private EditorsLocalizationResourceAccessor()
        {
            // The default strings come from the library's own resource subtree. The custom map
            // uses the app-level subtree of the same name, which lets an app override them.
            this.DefaultResourceMap = ResourceManager.Current.MainResourceMap.GetSubtree("Syncfusion.Editors.WinUI/Syncfusion.Editors.WinUI");
            this.CustomResourceMap = ResourceManager.Current.MainResourceMap.GetSubtree("Syncfusion.Editors.WinUI");
        }
    }
}
