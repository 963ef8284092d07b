/*
 * Localization markup extension for the Einstellungen module that hands its base class one shared
 * ResourceLoader, created once for view-independent use from the module's Resources map.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;

using Windows.ApplicationModel.Resources;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.strings
{
    public partial class LocEinstellungen : BaseLocMarkupExtension
    {

        private static readonly ResourceLoader Loader = ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Einstellungen/Resources");

        public override ResourceLoader ResourceLoader
        {
            get
            {
                return Loader;
            }
        }
    }
}
