using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.strings;

/// <summary>
/// Lokalisierungen für das Programm (Menü, Meldungen, Dialoge).
/// </summary>
public class LocDesktop : BaseLocMarkupExtension
{
	/// <summary>
	/// Loaded once per process; the program's own strings are the main resource map "Resources".
	/// </summary>
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
