/*
 * XAML markup extension that supplies this module's localized strings. BaseLocMarkupExtension gets
 * one static ResourceLoader for the module's Resources map.
 */
using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings
{
    [MarkupExtensionReturnType(ReturnType = typeof(string))]
    public class LocPistenRettungsdienst : BaseLocMarkupExtension
    {
        /// <inheritdoc/>
        public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;

        /// <summary>
        /// The loader is static, so it is created once and shared by every instance. It is
        /// view-independent, so it is not tied to any window.
        /// </summary>
        private static Windows.ApplicationModel.Resources.ResourceLoader Loader { get; } = Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.PistenRettungsdienst/Resources");
    }
}
