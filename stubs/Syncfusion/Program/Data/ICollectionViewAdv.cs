// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data.ICollectionViewAdv: the grid's view of its items source
// after filtering, sorting and grouping.
using System.Collections;
using System.Collections.Specialized;

namespace Syncfusion.UI.Xaml.Data;

public interface ICollectionViewAdv : IEnumerable, INotifyCollectionChanged
{
    /// <summary>The items source the view was made from.</summary>
    IEnumerable SourceCollection { get; }

    /// <summary>The records that pass the filter, in sort order.</summary>
    IReadOnlyList<RecordEntry> Records { get; }

    /// <summary>The group tree; without grouping its records are the view's records.</summary>
    TopLevelGroup TopLevelGroup { get; }

    /// <summary>The number of records that pass the filter.</summary>
    int Count { get; }

    /// <summary>Reads a (dotted) property path of a record, e.g. "Planungsstatus.BezeichnungKurz".</summary>
    object GetPropertyValue(object record, string propertyPath);

    void Refresh();
}
