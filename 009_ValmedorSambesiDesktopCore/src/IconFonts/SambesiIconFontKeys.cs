/*
 * Holds the one-character strings that pick glyphs from the Sambesi icon font, as static get-only
 * properties that XAML or code can reach by name. The 52 values are all distinct and together fill
 * U+E900 through U+E933 with no gap. The order in which they are declared does not follow the code
 * points.
 */
namespace Valmedor.SambesiDesktop.Core.IconFonts;

public static class SambesiIconFontKeys
{
    /// <summary>
    /// Each initializer runs once when the type is first used, so every read returns the same
    /// string instance. Each escape is one UTF-16 code unit, so every string has length 1.
    /// </summary>
    public static string SambesiLogo { get; } = "\uE911";

    public static string Anlage { get; } = "\uE913";
    public static string Pendelbahn { get; } = "\uE914";
    public static string Skilift { get; } = "\uE915";
    public static string Sesselbahn { get; } = "\uE916";
    public static string Gondelbahn { get; } = "\uE917";
    public static string Standseilbahn { get; } = "\uE918";
    public static string Beschneiung { get; } = "\uE919";
    public static string Werkzeuge { get; } = "\uE91A";
    public static string Gastronomie { get; } = "\uE91B";
    public static string Fahrzeuge { get; } = "\uE91C";
    public static string OffeneStrecke { get; } = "\uE91D";
    public static string Gebaeude { get; } = "\uE91E";
    public static string Tunnel { get; } = "\uE91F";
    public static string Eisenbahn { get; } = "\uE920";
    public static string Elektroanlage { get; } = "\uE921";
    public static string Flugzeug { get; } = "\uE922";
    /// <summary>
    /// From here the code points jump back to the low end (E900, E901 and so on) and mix with the
    /// E92x values. A new key must therefore be checked against the whole list, not just the line
    /// above it.
    /// </summary>
    public static string Kraftwerk { get; } = "\uE900";
    public static string Person { get; } = "\uE923";
    public static string Rettung { get; } = "\uE924";
    public static string Schifffahrt { get; } = "\uE901";
    public static string Sicherheit { get; } = "\uE902";
    public static string Spielpark { get; } = "\uE903";
    public static string Wasserversorgung { get; } = "\uE904";
    public static string Wanderweg { get; } = "\uE910";
    public static string Klettersteig { get; } = "\uE905";
    public static string SchneeschuhTrail { get; } = "\uE906";
    public static string Bikestrecke { get; } = "\uE907";
    public static string SesselbahnFestgeklemmt { get; } = "\uE908";
    public static string Freibad { get; } = "\uE909";
    public static string Hallenbad { get; } = "\uE90A";
    public static string Ict { get; } = "\uE90B";
    public static string Riesenrad { get; } = "\uE90C";
    public static string Gasversorgung { get; } = "\uE90D";
    public static string Risikomanagement { get; } = "\uE90E";
    public static string Abwasser { get; } = "\uE90F";
    public static string Anlagenteil { get; } = "\uE927";
    public static string Komponente { get; } = "\uE925";
    public static string Komponentengruppe { get; } = "\uE926";
    public static string Funitel { get; } = "\uE912";
    public static string Kombibahn { get; } = "\uE928";
    public static string Foerderband { get; } = "\uE929";
    public static string Rodelbahn { get; } = "\uE92A";
    public static string Pistenfahrzeug { get; } = "\uE92B";
    public static string Schraegaufzug { get; } = "\uE92C";
    /// <summary>
    /// The task kinds are not numbered in the order they are declared. E931 and E932 come first,
    /// then E92E, E930 and E92F, and Massnahme takes E933, the highest value in the list.
    /// </summary>
    public static string EinmaligeAufgabe { get; } = "\uE931";
    public static string EreignisorientierteAufgabe { get; } = "\uE932";
    public static string ZeitorientierteAufgabe { get; } = "\uE92E";
    public static string ZustandsorientierteAufgabe { get; } = "\uE930";
    public static string ZeitZustandsorientierteAufgabe { get; } = "\uE92F";
    public static string Massnahme { get; } = "\uE933";
    public static string Ersatzteile { get; } = "\uE92D";
}
