using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Core.strings;

/// <summary>
/// Lokalisierungen für Core; the constants name the resource keys the code uses by name.
/// </summary>
public class LocCore : BaseLocMarkupExtension
{
	public const string MsgBoxDeleteEintrag = nameof(MsgBoxDeleteEintrag);
	public const string ReportViewerHttpCode = nameof(ReportViewerHttpCode);
	public const string DokumenteTitle = nameof(DokumenteTitle);
	public const string DokumenteTitleWithAnzahl = nameof(DokumenteTitleWithAnzahl);

	/// <summary>
	/// Loaded once per process and shared by all markup extension instances of Core.
	/// </summary>
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Core/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
