// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid row types: DataRowBase, RowGenerator, GridRowInfo,
// GridIndexResolver and the row and cell controls (DataGridRowControl, GridCell) that style selectors target.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Data;

namespace Syncfusion.UI.Xaml.DataGrid;

/// <summary>A shown row: RowIndex 0 is the header row, the entries of the view follow from 1.</summary>
public class DataRowBase
{
    internal DataRowBase(int rowIndex, object rowData, NodeEntry nodeEntry, DataGridRowControl element)
    {
        RowIndex = rowIndex;
        RowData = rowData;
        NodeEntry = nodeEntry;
        Element = element;
    }

    public int RowIndex { get; internal set; }

    /// <summary>The record's data, the Group of a caption row, or null for the header row.</summary>
    public object RowData { get; }

    internal NodeEntry NodeEntry { get; }

    internal DataGridRowControl Element { get; }
}

public class RowGenerator
{
    internal readonly List<DataRowBase> Rows = new();

    public IEnumerable<DataRowBase> Items => Rows;
}

/// <summary>A row in the AddedItems/RemovedItems of a selection change.</summary>
public class GridRowInfo
{
    public GridRowInfo(int rowIndex, object rowData, NodeEntry nodeEntry, bool isAddNewRow)
    {
        RowIndex = rowIndex;
        RowData = rowData;
        NodeEntry = nodeEntry;
        IsAddNewRow = isAddNewRow;
    }

    public int RowIndex { get; }

    public object RowData { get; }

    public NodeEntry NodeEntry { get; }

    public bool IsAddNewRow { get; }

    public bool IsDataRow => NodeEntry is RecordEntry;
}

public static class GridIndexResolver
{
    /// <summary>Row index of a record's data or a node entry; -1 when it is not shown.</summary>
    public static int ResolveToRowIndex(SfDataGrid dataGrid, object item)
    {
        var elements = dataGrid?.View?.TopLevelGroup.DisplayElements;
        if (elements is null || item is null)
        {
            return -1;
        }

        for (var i = 0; i < elements.Count; i++)
        {
            if (ReferenceEquals(elements[i], item) || (elements[i] is RecordEntry record && Equals(record.Data, item)))
            {
                return ResolveToRowIndex(dataGrid, i);
            }
        }

        return -1;
    }

    /// <summary>Row index of the entry at a position of the view's shown entries; -1 for a negative position.</summary>
    public static int ResolveToRowIndex(SfDataGrid dataGrid, int recordIndex)
    {
        return recordIndex < 0 ? -1 : recordIndex + SfDataGrid.HeaderLineCount;
    }

    /// <summary>Column index of the first column: the columns before it are the group indent columns.</summary>
    public static int ResolveToStartColumnIndex(SfDataGrid dataGrid)
    {
        return dataGrid is null || (dataGrid.Columns?.Count ?? 0) == 0 ? -1 : dataGrid.IndentColumnCount;
    }

    /// <summary>Index in Columns of a visible column index, which counts the group indent columns first.</summary>
    public static int ResolveToGridVisibleColumnIndex(SfDataGrid dataGrid, int visibleColumnIndex)
    {
        return dataGrid is null ? -1 : visibleColumnIndex - dataGrid.IndentColumnCount;
    }
}

public class DataGridRowControl : ContentControl
{
    public DataGridRowControl()
    {
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        VerticalContentAlignment = VerticalAlignment.Stretch;
        RegisterPropertyChangedCallback(BackgroundProperty, (_, _) =>
        {
            if (Content is Panel panel)
            {
                panel.Background = Background;
            }
        });
    }
}

public class GridCell : ContentControl
{
    public GridCell()
    {
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        VerticalContentAlignment = VerticalAlignment.Center;
    }
}
