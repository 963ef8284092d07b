/*
 * Gives the localisation markup extension the Verwaltung module's resources through one static
 * loader that every instance shares.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.strings;

/// <summary>
/// Lokalisierungen für das Modul Verwaltung.
/// </summary>
public class LocVerwaltung : BaseLocMarkupExtension
{
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Verwaltung/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
