/*
 * Localization markup extension for this module: one static ResourceLoader reads the module's
 * Resources map for every instance.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;
using Windows.ApplicationModel.Resources;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.strings;

public class LocVertragsmanagement : BaseLocMarkupExtension
{
    private static readonly ResourceLoader Loader = ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Vertragsmanagement/Resources");
    public override ResourceLoader ResourceLoader => Loader;

    /// <summary>
    /// Each key equals its constant's own name, so renaming a constant also changes the resource
    /// key that is looked up.
    /// </summary>
    public const string CommandBarSpeichern = nameof(CommandBarSpeichern);
    public const string CommandBarErledigen = nameof(CommandBarErledigen);
    public const string TitelSachentschaedigungAbwickeln = nameof(TitelSachentschaedigungAbwickeln);
    public const string TitelArbeitsentschaedigungAbwickeln = nameof(TitelArbeitsentschaedigungAbwickeln);

}
