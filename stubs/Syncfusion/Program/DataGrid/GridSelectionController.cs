// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid.GridSelectionController: turns pointer presses and keys
// on a grid into selection changes (raising SelectionChanging first), group toggles and record deletion.
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Windows.System;
using Windows.UI.Core;

namespace Syncfusion.UI.Xaml.DataGrid;

public class GridSelectionController
{
    private int _anchorRowIndex = -1;

    public GridSelectionController(SfDataGrid dataGrid)
    {
        DataGrid = dataGrid;
    }

    protected SfDataGrid DataGrid { get; }

    /// <summary>The row that has the keyboard focus; -1 when none.</summary>
    internal int CurrentRowIndex { get; private set; } = -1;

    /// <summary>The stand-in grid has no add-new row, so there is nothing to commit.</summary>
    public void CommitAddNew(bool changeState)
    {
    }

    protected internal virtual void ProcessKeyDown(KeyRoutedEventArgs args)
    {
        // Only Up, Down and Delete are handled here; the library's controller also moves with keys
        // such as Left, Right, Tab, Home, End and the page keys, and selects all on Ctrl+A.
        switch (args.Key)
        {
            case VirtualKey.Up:
            case VirtualKey.Down:
                var next = CurrentRowIndex + (args.Key == VirtualKey.Up ? -1 : 1);
                if (DataGrid.RowAt(next) is { } row)
                {
                    SelectRow(row, IsKeyDown(VirtualKey.Shift) && DataGrid.SelectionMode != GridSelectionMode.Single, false);
                    DataGrid.ScrollInView(new RowColumnIndex(next, 0));
                    args.Handled = true;
                }
                break;
            case VirtualKey.Delete:
                // Delete removes the selected records with no AllowDeleting check, whereas the
                // library's grid deletes on this key only while AllowDeleting is on.
                args.Handled = DataGrid.DeleteSelectedRecords();
                break;
        }
    }

    protected internal virtual void ProcessPointerPressed(PointerRoutedEventArgs args, RowColumnIndex rowColumnIndex)
    {
        if (rowColumnIndex.IsEmpty || DataGrid.RowAt(rowColumnIndex.RowIndex) is not { } row)
        {
            return;
        }

        if (row.NodeEntry is Group group)
        {
            DataGrid.ToggleGroup(group);
        }

        SelectRow(row, IsKeyDown(VirtualKey.Shift), IsKeyDown(VirtualKey.Control));
    }

    private void SelectRow(DataRowBase row, bool range, bool toggle)
    {
        if (DataGrid.SelectionMode == GridSelectionMode.None)
        {
            return;
        }

        var selected = DataGrid.SelectedRows.ToList();
        var added = new List<object>();
        var removed = new List<object>();
        var multiple = DataGrid.SelectionMode != GridSelectionMode.Single;

        if (multiple && range && _anchorRowIndex > 0)
        {
            var from = Math.Min(_anchorRowIndex, row.RowIndex);
            var to = Math.Max(_anchorRowIndex, row.RowIndex);
            var rangeRows = DataGrid.RowGenerator.Rows.Where(r => r.RowIndex >= from && r.RowIndex <= to).ToList();
            removed.AddRange(selected.Where(s => !rangeRows.Any(r => r.NodeEntry == s.NodeEntry)).Select(ToInfo));
            added.AddRange(rangeRows.Where(r => !selected.Any(s => s.NodeEntry == r.NodeEntry)).Select(ToInfo));
        }
        else if (multiple && (toggle || DataGrid.SelectionMode == GridSelectionMode.Multiple))
        {
            (selected.Any(s => s.NodeEntry == row.NodeEntry) ? removed : added).Add(ToInfo(row));
            _anchorRowIndex = row.RowIndex;
        }
        else
        {
            removed.AddRange(selected.Where(s => s.NodeEntry != row.NodeEntry).Select(ToInfo));
            if (!selected.Any(s => s.NodeEntry == row.NodeEntry))
            {
                added.Add(ToInfo(row));
            }
            _anchorRowIndex = row.RowIndex;
        }

        CurrentRowIndex = row.RowIndex;
        if (added.Count > 0 || removed.Count > 0)
        {
            DataGrid.ChangeSelection(added, removed);
        }
    }

    private static GridRowInfo ToInfo(DataRowBase row) => new(row.RowIndex, row.RowData, row.NodeEntry, false);

    private static bool IsKeyDown(VirtualKey key)
    {
        return InputKeyboardSource.GetKeyStateForCurrentThread(key).HasFlag(CoreVirtualKeyStates.Down);
    }
}
