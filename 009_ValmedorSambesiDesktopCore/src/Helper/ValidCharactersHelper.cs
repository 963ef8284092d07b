using System.Text.RegularExpressions;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class ValidCharactersHelper
{
    /// <summary>
    /// Entfernt alle nicht druckbaren Zeichen den übergebenen String.
    /// Regex: \p{C}
    /// Beschreibung: Übereinstimmt mit jedem Zeichen, das ein Steuerzeichen, ein Formatzeichen, ein privates Verwendungszeichen, ein Ersatzzeichen oder ein nicht zugewiesenes Zeichen ist.
    /// Entspricht der Kategorie von Unicode Control, Format, PrivateUse, Surrogate und OtherNotAssigned.
    /// https://social.msdn.microsoft.com/Forums/vstudio/en-US/5f447a1b-41f7-4c51-bebb-c0292f1ed1b9/removing-unprintable-control-characters-from-a-string?forum=vcsharpgeneral
    /// </summary>
    public static string TrimNonPrintableCharacters(string input)
    {
        // Removes runs of control, format, private use, surrogate and unassigned characters, then
        // trims white space at both ends.
        return Regex.Replace(input, @"\p{C}+", string.Empty).Trim();
    }

    public static string TrimNonPrintableCharactersExceptLineBreak(string input)
    {
        // Keeps line feed (0x0A) and carriage return (0x0D) but removes other ASCII controls and
        // DEL; the "|" inside the brackets is also removed.
        return Regex.Replace(input, @"[\x00-\x09|\x0B-\x0C|\x0E-\x1F|\x7F]+", string.Empty).Trim();
    }
}
