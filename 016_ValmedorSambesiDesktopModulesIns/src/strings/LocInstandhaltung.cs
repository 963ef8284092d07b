/*
 * Holds the localization keys of the Instandhaltung module as string constants and gives its
 * BaseLocMarkupExtension base a resource loader for the module's Resources map.
 */
using Valmedor.SambesiDesktop.Core.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;

/// <summary>
/// Lokalisierungen für das Modul Instandhaltung.
/// </summary>
public class LocInstandhaltung : BaseLocMarkupExtension
{
	/// <summary>
	/// Each value equals the constant's own name through nameof, so renaming a constant also
	/// changes the string it carries.
	/// </summary>
	public const string AlleDatensaetzeLaden = nameof(AlleDatensaetzeLaden);
	public const string BetriebsplanungAssistent = nameof(BetriebsplanungAssistent);
	public const string HeaderAufgabenBearbeiten = nameof(HeaderAufgabenBearbeiten);
	public const string HeaderMesswertBearbeiten = nameof(HeaderMesswertBearbeiten);
	public const string HeaderMesswerteBearbeiten = nameof(HeaderMesswerteBearbeiten);
	public const string HeaderNeuerMesswert = nameof(HeaderNeuerMesswert);
	public const string TabHeaderMesswerteWithAnzahl = nameof(TabHeaderMesswerteWithAnzahl);
	public const string ValidationBetriebsplanungMaxEinJahr = nameof(ValidationBetriebsplanungMaxEinJahr);
	public const string ValidationBezeichnungPflichtfeld = nameof(ValidationBezeichnungPflichtfeld);
	public const string ValidationStartdatumGroesserEnddatum = nameof(ValidationStartdatumGroesserEnddatum);
	public const string WarningKeineAufgabenBetriebDefiniert = nameof(WarningKeineAufgabenBetriebDefiniert);

	/// <summary>
	/// Static, so it is created once and shared by every instance; GetForViewIndependentUse returns
	/// a loader that is not tied to any particular view.
	/// </summary>
	private static readonly Windows.ApplicationModel.Resources.ResourceLoader Loader =
		Windows.ApplicationModel.Resources.ResourceLoader.GetForViewIndependentUse("Valmedor.SambesiDesktop.Modules.Instandhaltung/Resources");

	/// <inheritdoc />
	public override Windows.ApplicationModel.Resources.ResourceLoader ResourceLoader => Loader;
}
