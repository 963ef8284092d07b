/*
 * Localization markup extension for the Gis module; it resolves strings through one resource
 * loader for the module's resource map, created once and shared by all instances.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Gis.strings;

/// <summary>
/// Lokalisierungen für das Modul Gis.
/// </summary>
public class LocGis : BaseLocMarkupExtension
{
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Gis/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
