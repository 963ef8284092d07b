using Valmedor.SambesiDesktop.Core.Extensions;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Valmedor.SambesiDesktop.Core.Controls;

internal class ValmedorSfDataGridGroupController
{
    private readonly ValmedorSfDataGrid _valmedorSfDataGrid;
    private readonly SfDataGrid _sfDataGrid;

    // Armazena a última posição do ponteiro
    private PointerRoutedEventArgs _pointer;

    public ValmedorSfDataGridGroupController(ValmedorSfDataGrid valmedorSfDataGrid, SfDataGrid sfDataGrid)
    {
        _valmedorSfDataGrid = valmedorSfDataGrid;
        _sfDataGrid = sfDataGrid;
    }

    /// <summary>
    /// Inicializa o controlador
    /// </summary>
    public void Initialize()
    {
        _sfDataGrid.PointerMoved += SfDataGridOnPointerMoved;
        _sfDataGrid.GroupExpanding += SfDataGridOnGroupChanging;
        _sfDataGrid.GroupCollapsing += SfDataGridOnGroupChanging;
        _sfDataGrid.SelectionChanging += SfDataGridOnSelectionChanging;
    }

    /// <summary>
    /// Salva a última posição do pressionamento do ponteiro
    /// </summary>
    private void SfDataGridOnPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        // Only the last pointer event is kept, so the group and selection handlers hit-test where
        // the pointer was last seen rather than where the event began.
        _pointer = e;
    }

    /// <summary>
    /// Verifica se é possível alterar a expansão de um agrupador
    /// </summary>
    private void SfDataGridOnGroupChanging(object sender, GroupChangingEventArgs e)
    {
        // With no pointer position over a cell, as when the change comes from the keyboard or
        // code, expansion is allowed unchanged.
        var rowColumnIndex = GetRowColumnIndex();
        if (rowColumnIndex.IsEmpty)
            return;

        var button = GetClickPositionOnGroup(rowColumnIndex, e.Group);

        // Clicks left or right of the arrow cancel the expand or collapse, so only the arrow
        // column toggles a group.
        if (button != ClickPositionOnGroup.OnArrow)
            e.Cancel = true;
    }

    private void SfDataGridOnSelectionChanging(object sender, GridSelectionChangingEventArgs e)
    {
        // Group selection rules apply only in multi-select; single selection is left to the grid.
        if (!_valmedorSfDataGrid.IsMultiSelect)
            return;

        var rowColumnIndex = GetRowColumnIndex();
        // No cell under the pointer means the change did not come from a click, so it passes
        // through.
        if (rowColumnIndex.IsEmpty)
            return;

        // Seleção de um grupo
        var addedGroups = GetGroups(e.AddedItems);
        foreach (var @group in addedGroups)
        {
            // Each group is tested against the same clicked cell, since one click produces all
            // these changes.
            var button = GetClickPositionOnGroup(rowColumnIndex, @group);

            // Adiciona os filhos do grupo (mesmo que não estejam visíveis)
            if (button == ClickPositionOnGroup.RightOfArrow)
            {
                // The children are added to the same event, so the whole group joins the selection
                // in one change, collapsed rows included.
                AddGroupChildrenToSelectedItemsRecursive(@group, e);
                continue;
            }

            // Cancela a seleção caso não seja na seta
            e.Cancel = true;
        }

        // Remoção de um grupo
        var removedGroups = GetGroups(e.RemovedItems);
        foreach (var @group in removedGroups)
        {
            var button = GetClickPositionOnGroup(rowColumnIndex, @group);

            // Remove os filhos do grupo (mesmo que não estejam visíveis)
            if (button == ClickPositionOnGroup.RightOfArrow)
            {
                // The children are removed in the same event, keeping the group and its rows
                // deselected together.
                RemoveGroupChildrenToSelectedItemsRecursive(@group, e);
                continue;
            }

            // Cancela a seleção caso não seja na seta
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Obtém a posição do pressionamento do ponteiro
    /// </summary>
    private RowColumnIndex GetRowColumnIndex()
    {
        var visualContainer = _sfDataGrid.GetVisualContainer();
        var pointVisual = visualContainer.GetPointerPosition(_pointer);

        return visualContainer.PointToCellRowColumnIndex(pointVisual, true);
    }

    /// <summary>
    /// Obtém os agrupadores da seleção
    /// </summary>
    private Group[] GetGroups(IList<object> items)
    {
        // A null list gives an empty array, so the loops simply do nothing.
        return items?
            .OfType<GridRowInfo>()
            .Where(x => x.NodeEntry != null)
            .Select(x => x.NodeEntry)
            .Where(x => x.IsGroups)
            .OfType<Group>()
            .ToArray() ?? Array.Empty<Group>();
    }

    /// <summary>
    /// Adiciona os filhos do grupo na seleção recursivamente
    /// </summary>
    private void AddGroupChildrenToSelectedItemsRecursive(Group group, GridSelectionChangingEventArgs e)
    {
        // Adiciona os grupos aninhados ao grupo
        if (group.Groups != null)
            foreach (var childGroup in group.Groups)
            {
                // The nested group row is added before its own children, so the selection order
                // follows the display order.
                var gridRowInfo = GetGridRowInfo(childGroup);
                e.AddedItems.Add(gridRowInfo);
                AddGroupChildrenToSelectedItemsRecursive(childGroup, e);
            }

        // Adiciona os registros do grupo
        if (group.Records != null)
            foreach (var record in group.Records)
            {
                var gridRowInfo = GetGridRowInfo(record);
                e.AddedItems.Add(gridRowInfo);
            }
    }

    /// <summary>
    /// Remove os filhos do grupo da seleção recursivamente
    /// </summary>
    private void RemoveGroupChildrenToSelectedItemsRecursive(Group group, GridSelectionChangingEventArgs e)
    {
        // Remove os grupos aninhados ao grupo
        if (group.Groups != null)
            foreach (var childGroup in group.Groups)
            {
                var gridRowInfo = GetGridRowInfo(childGroup);
                e.RemovedItems.Add(gridRowInfo);
                RemoveGroupChildrenToSelectedItemsRecursive(childGroup, e);
            }

        // Remove os registros do grupo
        if (group.Records != null)
            foreach (var record in group.Records)
            {
                var gridRowInfo = GetGridRowInfo(record);
                e.RemovedItems.Add(gridRowInfo);
            }
    }

    /// <summary>
    /// Obtém a linha do grupo, necessária para adicionar e remover itens da seleção
    /// </summary>
    private GridRowInfo GetGridRowInfo(Group group)
    {
        // The index comes from the top-level DisplayElements, so it is a flat position across
        // every nesting level, which ResolveToRowIndex then turns into a grid row index.
        var groupIndex = _sfDataGrid.View.TopLevelGroup.DisplayElements.IndexOf(@group);
        var rowIndex = GridIndexResolver.ResolveToRowIndex(_sfDataGrid, groupIndex);
        return new GridRowInfo(rowIndex, @group, @group.Details, false);
    }

    /// <summary>
    /// Obtém a linha do registro, necessária para adicionar e remover itens da seleção
    /// </summary>
    private GridRowInfo GetGridRowInfo(RecordEntry record)
    {
        var recordIndex = _sfDataGrid.View.TopLevelGroup.DisplayElements.IndexOf(record);
        var rowIndex = GridIndexResolver.ResolveToRowIndex(_sfDataGrid, recordIndex);
        // The record's data is the row item, so it matches the objects held in SelectedItems.
        return new GridRowInfo(rowIndex, record.Data, record, false);
    }

    /// <summary>
    /// Obtém a posição da seta do agrupador na grid
    /// </summary>
    private ClickPositionOnGroup GetClickPositionOnGroup(RowColumnIndex rowColumnIndex, Group group)
    {
        // The arrow of a level 1 group is column 0, and each nested level moves it one column to
        // the right.
        var arrowIndex = group.Level - 1;
        // The clicked column is compared with the arrow column, so for a group at Level 2 the
        // arrow sits in column 1 and column 3 gives RightOfArrow.
        return (ClickPositionOnGroup)rowColumnIndex.ColumnIndex.CompareTo(arrowIndex);
    }

    /// <summary>
    /// The values match the result of CompareTo, so the comparison converts straight into this
    /// enum.
    /// </summary>
    private enum ClickPositionOnGroup
    {
        LeftOfArrow = -1,
        OnArrow = 0,
        RightOfArrow = 1
    }
}
