/*
 * Customizes the grid's built-in selection handling. Pressing Enter runs the owning grid's
 * double-tap command when that command can execute. In Extended selection mode, a right button
 * press on an already selected row, or on a row index with no generated row, is swallowed so the
 * current selection survives. ProcessPointerPressed raises a flag, and the SelectionChanging
 * handler, subscribed from the constructor until UnloadEvents, consumes it by cancelling the next
 * selection change.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml.Input;
using Prism.Events;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

internal class ValmedorSfDataGridSelectionController : GridSelectionController
{
    private readonly ValmedorSfDataGrid _valmedorSfDataGrid;
    /// <summary>
    /// Set by ProcessPointerPressed and reset by the first SelectionChanging after it, so it
    /// cancels exactly one selection change.
    /// </summary>
    private bool _rightClickPressedOnSelectedRow;

    public ValmedorSfDataGridSelectionController(ValmedorSfDataGrid valmedorSfDataGrid, SfDataGrid dataGrid) : base(dataGrid)
    {
        _valmedorSfDataGrid = valmedorSfDataGrid;
        DataGrid.SelectionChanging += SfDataGridOnSelectionChanging;
    }

    public void UnloadEvents()
    {
        DataGrid.SelectionChanging -= SfDataGridOnSelectionChanging;
    }

    public void CommitAddNew()
    {
        CommitAddNew(true);
    }

    protected override void ProcessKeyDown(KeyRoutedEventArgs args)
    {
        if (args.Key == VirtualKey.Enter)
        {
            ProcessKeyDownEnter(args);
            // Enter falls back to the default grid behavior only when the command did not run.
            if (!args.Handled)
                base.ProcessKeyDown(args);
        }
        else
        {
            base.ProcessKeyDown(args);
        }
    }


    private void ProcessKeyDownEnter(KeyRoutedEventArgs args)
    {
        if (_valmedorSfDataGrid.CellDoubleTappedCommand?.CanExecute() == true)
        {
            _valmedorSfDataGrid.CellDoubleTappedCommand.Execute();
            args.Handled = true;
        }
    }

    /// <summary>
    /// Ein Druck der rechten Maustaste auf eine bereits selektierte Zeile soll die Selektion nicht aufheben,
    /// damit der Kontextmenü-Flyout aufgerufen werden kann, z.B.
    /// um einen Radlast- oder Stichtag neu zu definieren.
    /// </summary>
    protected override void ProcessPointerPressed(PointerRoutedEventArgs args, RowColumnIndex rowColumnIndex)
    {
        // Cleared on every press, so a flag left by an earlier press that raised no selection
        // change cannot cancel this one.
        _rightClickPressedOnSelectedRow = false;
        var rightPointerButtonIsPressed = args?.GetCurrentPoint(DataGrid)?.Properties?.IsRightButtonPressed;
        if (rightPointerButtonIsPressed == true && DataGrid.SelectionMode == GridSelectionMode.Extended)
        {
            // FirstOrDefault returns null when no generated row has this index, so RowData is then
            // read as null.
            var rowData = DataGrid.RowGenerator.Items.FirstOrDefault(r => r.RowIndex == rowColumnIndex.RowIndex)
                ?.RowData;
            if (rowData == null || DataGrid.SelectedItems.Contains(rowData))
            {
                _rightClickPressedOnSelectedRow = true;
                args.Handled = true;
                return;
            }
        }

        base.ProcessPointerPressed(args, rowColumnIndex);
    }

    private void SfDataGridOnSelectionChanging(object? sender, GridSelectionChangingEventArgs e)
    {
        if (_rightClickPressedOnSelectedRow)
        {
            _rightClickPressedOnSelectedRow = false;
            e.Cancel = true;
        }
    }
}
