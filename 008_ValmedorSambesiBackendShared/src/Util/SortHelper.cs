using System.Text;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class SortHelper
{
    /// <summary>
    /// Länge, auf die jede Ziffernfolge mit führenden Nullen aufgefüllt wird.
    /// </summary>
    private const int NumberLength = 5;

    /// <summary>
    /// Füllt jede Ziffernfolge mit führenden Nullen auf, damit ein ordinaler Vergleich Nummern
    /// numerisch sortiert (z. B. "2.10" wird zu "00002.00010"). Null wird zu einem leeren String.
    /// </summary>
    public static string NormalizeNumber(this string? value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }

        var result = new StringBuilder();
        var digits = new StringBuilder();
        foreach (var c in value)
        {
            if (char.IsDigit(c))
            {
                digits.Append(c);
                continue;
            }

            result.Append(digits.ToString().PadLeft(digits.Length == 0 ? 0 : NumberLength, '0'));
            digits.Clear();
            result.Append(c);
        }

        result.Append(digits.ToString().PadLeft(digits.Length == 0 ? 0 : NumberLength, '0'));
        return result.ToString();
    }
}
