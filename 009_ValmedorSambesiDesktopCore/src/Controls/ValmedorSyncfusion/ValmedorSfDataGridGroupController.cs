/*
 * Stops a Syncfusion data grid from reacting to clicks anywhere on a group caption row. A group
 * only expands or collapses when the pointer is on the column that holds its arrow. In
 * multi-select mode, a click to the right of the arrow selects or deselects the group together
 * with all its subgroups and records. The last PointerMoved args are cached and turned into a row
 * and column index whenever a group or selection event fires, and that column is compared with the
 * group's level. Initialize must be called once to hook the grid events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Input;
using Valmedor.SambesiDesktop.Core.Extensions;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Helpers;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

internal class ValmedorSfDataGridGroupController
{
    private readonly ValmedorSfDataGrid _valmedorSfDataGrid;
    private readonly SfDataGrid _sfDataGrid;

    /// <summary>
    /// Last pointer args seen over the grid; stays null until the first PointerMoved arrives, and
    /// is the only source of the click position used by both event handlers.
    /// </summary>
    private PointerRoutedEventArgs? _pointer;

    public ValmedorSfDataGridGroupController(ValmedorSfDataGrid valmedorSfDataGrid, SfDataGrid sfDataGrid)
    {
        _valmedorSfDataGrid = valmedorSfDataGrid;
        _sfDataGrid = sfDataGrid;
    }

    public void Initialize()
    {
        _sfDataGrid.PointerMoved += SfDataGridOnPointerMoved;
        _sfDataGrid.GroupExpanding += SfDataGridOnGroupChanging;
        _sfDataGrid.GroupCollapsing += SfDataGridOnGroupChanging;
        _sfDataGrid.SelectionChanging += SfDataGridOnSelectionChanging;
    }

    private void SfDataGridOnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        _pointer = e;
    }

    private void SfDataGridOnGroupChanging(object sender, GroupChangingEventArgs e)
    {
        // When the pointer maps to no cell the index is empty, and the expand or collapse goes
        // ahead unchanged.
        var rowColumnIndex = GetRowColumnIndex();

        if (!rowColumnIndex.IsEmpty && GetClickPositionOnGroup(rowColumnIndex, e.Group) != ClickPositionOnGroup.OnArrow)
            e.Cancel = true;
    }

    private void SfDataGridOnSelectionChanging(object? sender, global::Syncfusion.UI.Xaml.Grids.GridSelectionChangingEventArgs e)
    {
        if (!_valmedorSfDataGrid.IsMultiSelect)
            return;

        var rowColumnIndex = GetRowColumnIndex();
        if (!rowColumnIndex.IsEmpty)
        {
            // GetGroups returns an array, so adding children into e.AddedItems below does not
            // disturb this loop; any added group clicked on or left of its arrow cancels the whole
            // selection change.
            var groupsAdded = GetGroups(e.AddedItems);
            foreach (var group in groupsAdded)
            {
                var clickPositionOnGroup = GetClickPositionOnGroup(rowColumnIndex, group);
                if (clickPositionOnGroup == ClickPositionOnGroup.RightOfArrow)
                    AddGroupChildrenToSelectedItemsRecursive(group, e);
                else
                    e.Cancel = true;
            }

            // Deselection mirrors the add path, but the removal recursion has no IsExpanded check,
            // so it also walks collapsed groups.
            var groupsRemoved = GetGroups(e.RemovedItems);
            foreach (var group in groupsRemoved)
            {
                var clickPositionOnGroup = GetClickPositionOnGroup(rowColumnIndex, group);
                if (clickPositionOnGroup == ClickPositionOnGroup.RightOfArrow)
                    RemoveGroupChildrenToSelectedItemsRecursive(group, e);
                else
                    e.Cancel = true;
            }
        }
    }

    private RowColumnIndex GetRowColumnIndex()
    {
        var visualContainer = _sfDataGrid.GetVisualContainer();
        var point = visualContainer.GetPointerPosition(_pointer);
        return visualContainer.PointToCellRowColumnIndex(point, true);
    }

    private Group[] GetGroups(IList<object> items)
    {
        // Keeps only row infos whose node entry is a group node; a null list yields an empty
        // array.
        return items is null
            ? Array.Empty<Group>()
            : (from row in items.OfType<GridRowInfo>()
                where row.NodeEntry is not null
                select row.NodeEntry
                into node
                where node.IsGroups
                select node).OfType<Group>().ToArray();
    }

    private void AddGroupChildrenToSelectedItemsRecursive(Group group,
        global::Syncfusion.UI.Xaml.Grids.GridSelectionChangingEventArgs e)
    {
        // Children of a collapsed group are not added, and neither is anything deeper beneath it.
        if (!group.IsExpanded)
            return;

        if (group.Groups != null)
            foreach (var subgroup in group.Groups)
            {
                var gridRowInfo = GetGridRowInfo(subgroup);
                e.AddedItems.Add(gridRowInfo);
                // Depth first: each subgroup row is added before its own children, and the group's
                // records follow after all subgroups.
                AddGroupChildrenToSelectedItemsRecursive(subgroup, e);
            }

        if (group.Records is not null)
            foreach (var @record in group.Records)
            {
                var gridRowInfo = GetGridRowInfo(@record);
                e.AddedItems.Add(gridRowInfo);
            }
    }

    private void RemoveGroupChildrenToSelectedItemsRecursive(Group group,
        global::Syncfusion.UI.Xaml.Grids.GridSelectionChangingEventArgs e)
    {
        if (group.Groups is not null)
            foreach (var subgroup in group.Groups)
            {
                var gridRowInfo = GetGridRowInfo(subgroup);
                e.RemovedItems.Add(gridRowInfo);
                RemoveGroupChildrenToSelectedItemsRecursive(subgroup, e);
            }

        if (group.Records is not null)
            foreach (var @record in group.Records)
            {
                var gridRowInfo = GetGridRowInfo(@record);
                e.RemovedItems.Add(gridRowInfo);
            }
    }

    private GridRowInfo GetGridRowInfo(Group group)
    {
        // Position in the flattened list of displayed elements, converted by GridIndexResolver
        // into the grid row index stored in the new GridRowInfo.
        var index = _sfDataGrid.View.TopLevelGroup.DisplayElements.IndexOf(group);
        return new GridRowInfo(GridIndexResolver.ResolveToRowIndex(_sfDataGrid, index), group, group.Details, false);
    }

    private GridRowInfo GetGridRowInfo(RecordEntry record)
    {
        var index = _sfDataGrid.View.TopLevelGroup.DisplayElements.IndexOf(record);
        return new GridRowInfo(GridIndexResolver.ResolveToRowIndex(_sfDataGrid, index), record.Data, record, false);
    }

    private ClickPositionOnGroup GetClickPositionOnGroup(RowColumnIndex rowColumnIndex, Group group)
    {
        // Example: a group at Level 2 has its arrow in column 1, so a click in column 3 compares
        // as 1 (RightOfArrow), column 1 as 0 (OnArrow) and column 0 as -1 (LeftOfArrow); the cast
        // relies on CompareTo yielding exactly -1, 0 or 1.
        var arrowColumnIndex = group.Level - 1;
        var arrowColumn = rowColumnIndex.ColumnIndex;
        var clickPosition = arrowColumn.CompareTo(arrowColumnIndex);
        return (ClickPositionOnGroup)clickPosition;
    }

    private enum ClickPositionOnGroup
    {
        LeftOfArrow = -1,
        OnArrow,
        RightOfArrow
    }
}
