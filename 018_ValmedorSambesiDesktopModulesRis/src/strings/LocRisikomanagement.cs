/*
 * A BaseLocMarkupExtension subclass whose ResourceLoader reads strings from this module's
 * Resources map.
 */
using Windows.ApplicationModel.Resources;
using Valmedor.SambesiDesktop.Core.Lokalisierung;


namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.strings;

public class LocRisikomanagement: BaseLocMarkupExtension
{
    public override ResourceLoader ResourceLoader => Loader;

    /// <summary>
    /// Static, so it is created once and shared by every instance; view-independent use ties it to
    /// no window.
    /// </summary>
    private static readonly ResourceLoader Loader =
        ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Risikomanagement/Resources");
}
