using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class StringExtensions
{
    /// <summary>
    /// Gibt null zurück, wenn der String leer ist, sonst den String selbst.
    /// </summary>
    public static string? GetNullOnEmpty(this string? value)
    {
        return string.IsNullOrEmpty(value) ? null : value;
    }

    /// <summary>
    /// Gibt die Werte aufsteigend sortiert und mit Komma getrennt zurück.
    /// </summary>
    public static string ToCommaSeparatedOrderByAsc(this IEnumerable<string> values)
    {
        return string.Join(", ", values.OrderBy(v => v));
    }
}
