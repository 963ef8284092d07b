/*
 * Localized strings of the logbook module. A single ResourceLoader for the module's Resources map
 * is created once and returned to every markup extension instance.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.strings;

/// <summary>
/// Lokalisierungen für das Modul Betriebsbuch.
/// </summary>
public class LocBetriebsbuch : BaseLocMarkupExtension
{
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Betriebsbuch/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
