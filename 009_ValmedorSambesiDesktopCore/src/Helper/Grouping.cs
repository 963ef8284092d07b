/*
 * An observable collection tagged with a group key and filled once from the given items, so that
 * grouped lists can bind to both the key and the contents.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class Grouping<TKey, TItem> : ObservableCollection<TItem>
{
    public TKey Key { get; private set; }

    public Grouping(TKey key, [NotNull] IEnumerable<TItem> items)
    {
        Key = key;
        foreach (var item in items)
        {
            // Adding through Items rather than Add avoids raising a collection-change notification
            // for each item during construction.
            Items.Add(item);
        }
    }
}
