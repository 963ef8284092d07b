/*
 * Collects the parameter names passed to paginated reports, so every caller uses the same
 * spelling.
 */
namespace Valmedor.SambesiBackend.Domain.Enums.Reports
{
    public static class PaginatedReportParameter
    {
        public const string Language = "Language";
        public const string Benutzer = "Benutzer";
        /// <summary>
        /// The string value is not the constant's own name: BenutzerSprache holds
        /// BenutzerSpracheID, just as AnzeigeSprache holds AnzeigeSpracheID.
        /// </summary>
        public const string BenutzerSprache = "BenutzerSpracheID";
        public const string AnzeigeSprache = "AnzeigeSpracheID";
        /// <summary>
        /// From here on the names are static properties rather than const, so they cannot be used
        /// as attribute arguments or switch case labels.
        /// </summary>
        public static string Aufgabe => "Aufgabe";
        public static string AufgabeAusgefuehrt => "AufgabeAusgefuehrt";
        /// <summary>
        /// Planung returns the string Saison, not Planung.
        /// </summary>
        public static string Planung => "Saison";
        public static string Anlage => "Anlage";
        public static string Komponente => "Komponente";
        public static string Ereignis => "Ereignis";
        public static string Datum => "Datum";
        public static string DatumVon => "DatumVon";
        public static string DatumBis => "DatumBis";
        public static string Bereich => "Bereich";
    }
}
