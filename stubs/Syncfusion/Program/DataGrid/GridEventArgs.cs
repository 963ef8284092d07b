// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid event arguments that the program handles.
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Syncfusion.UI.Xaml.DataGrid;

public class GridItemsSourceChangedEventArgs : EventArgs
{
    public GridItemsSourceChangedEventArgs(object oldItemsSource, object newItemsSource)
    {
        OldItemsSource = oldItemsSource;
        NewItemsSource = newItemsSource;
    }

    public object OldItemsSource { get; }

    public object NewItemsSource { get; }
}

public class GridFilterEventArgs : EventArgs
{
    public GridFilterEventArgs(GridColumn column)
    {
        Column = column;
    }

    /// <summary>The column whose filter changed; null when all filters were cleared.</summary>
    public GridColumn Column { get; }

    public IReadOnlyList<FilterPredicate> FilterPredicates => Column?.FilterPredicates ?? (IReadOnlyList<FilterPredicate>)Array.Empty<FilterPredicate>();
}

public class GridCellDoubleTappedEventArgs : EventArgs
{
    public GridCellDoubleTappedEventArgs(RowColumnIndex rowColumnIndex, GridColumn column, object record)
    {
        RowColumnIndex = rowColumnIndex;
        Column = column;
        Record = record;
    }

    public RowColumnIndex RowColumnIndex { get; }

    public GridColumn Column { get; }

    public object Record { get; }
}

public class RecordDeletingEventArgs : EventArgs
{
    public RecordDeletingEventArgs(IList<object> items)
    {
        Items = items;
    }

    public IList<object> Items { get; }

    public bool Cancel { get; set; }
}

public class ResizingColumnsEventArgs : EventArgs
{
    public ResizingColumnsEventArgs(int columnIndex, double width, ColumnResizingReason reason)
    {
        ColumnIndex = columnIndex;
        Width = width;
        Reason = reason;
    }

    /// <summary>Index into the grid's Columns.</summary>
    public int ColumnIndex { get; }

    public double Width { get; set; }

    public ColumnResizingReason Reason { get; }

    public bool Cancel { get; set; }
}

public class CurrentCellEndEditEventArgs : EventArgs
{
    public CurrentCellEndEditEventArgs(RowColumnIndex rowColumnIndex)
    {
        RowColumnIndex = rowColumnIndex;
    }

    public RowColumnIndex RowColumnIndex { get; }
}

public class GroupChangingEventArgs : EventArgs
{
    public GroupChangingEventArgs(Group group)
    {
        Group = group;
    }

    public Group Group { get; }

    public bool Cancel { get; set; }
}
