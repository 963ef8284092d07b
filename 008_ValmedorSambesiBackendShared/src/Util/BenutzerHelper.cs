/*
 * Builds display strings from a short code and person names. Parts are joined with a single space
 * only when both sides are non-empty, so a missing part leaves no stray blank.
 */
namespace Valmedor.SambesiBackend.Shared.Util;

public static class BenutzerHelper
{
    /// <summary>
    /// Gibt ein Kürzel mit Name in Klammern zurück.
    /// </summary>
    public static string GetKuerzelWithName(string kuerzel, string nachname, string vorname)
    {
        return GetKuerzelWithName(kuerzel, GetFullName(nachname, vorname));
    }

    public static string GetKuerzelWithName(string kuerzel, string fullName)
    {
        if (!string.IsNullOrEmpty(fullName))
        {
            // For example, "AB" and "Doe Jane" give "AB (Doe Jane)", while an empty code gives
            // "(Doe Jane)".
            return $"{kuerzel}{GetSeparator(kuerzel, fullName)}({fullName})";
        }
        // With no name, the code stands alone, and a null code becomes an empty string.
        return kuerzel ?? string.Empty;
    }

    /// <summary>
    /// Gibt den Vor- und Nachnamen zurück.
    /// </summary>
    public static string GetFullName(string nachname, string vorname)
    {
        // A null name interpolates as empty, so a null nachname with vorname "Jane" gives just
        // "Jane".
        return $"{nachname}{GetSeparator(nachname, vorname)}{vorname}";
    }

    private static string GetSeparator(string string1, string string2)
    {
        if (string.IsNullOrEmpty(string1) || string.IsNullOrEmpty(string2))
        {
            return string.Empty;
        }

        return " ";
    }
}
