using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Services.strings;

/// <summary>
/// Lokalisierungen für die Services.
/// </summary>
public class LocServices : BaseLocMarkupExtension
{
	/// <summary>
	/// Loaded once per process and shared by all markup extension instances of the services.
	/// </summary>
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Services/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
