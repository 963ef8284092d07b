/*
 * LINQ-style helpers that return null instead of a default value when a sequence is empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valmedor.SambesiBackend.Shared.Util;

public static class EnumerableExtensions
{
    /// <summary>
    /// Gibt das erste Element zurück, wenn es vorhanden ist, andernfalls null.
    /// </summary>
    public static T? FirstOrNull<T>(this IEnumerable<T> source) where T : struct
    {
        // Lifting to T? makes an empty sequence yield null rather than default(T), which would be
        // 0 for int.
        return source.Select(x => (T?)x).FirstOrDefault();
    }

    public static TSource GetIfSingle<TSource>(this IEnumerable<TSource> source) where TSource : class
    {
        using var enumerator = source.GetEnumerator();
        if (!enumerator.MoveNext())
        {
            return null;
        }

        var current = enumerator.Current;
        // A second element means the sequence has more than one item, so this returns null; at
        // most two elements are read.
        return enumerator.MoveNext() ? null : current;
    }
}
