using Windows.System;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;

namespace Valmedor.SambesiDesktop.Core.Controls;

internal class ValmedorSfDataGridSelectionController : GridSelectionController
{
    private readonly ValmedorSfDataGrid _valmedorSfDataGrid;
    private bool _rightClickPressedOnSelectedRow;

    public ValmedorSfDataGridSelectionController(ValmedorSfDataGrid valmedorSfDataGrid, SfDataGrid dataGrid)
        : base(dataGrid)
    {
        _valmedorSfDataGrid = valmedorSfDataGrid;

        // Alteração do collapse e expand para ser usada em conjunto com o ValmedorSfDataGridGroupController.SfDataGridOnSelectionChanging
        // O SfDataGrid manipula o mecanismo de seleção utilizado pelo ponteiro, criando códigos difíceis de serem sobrescritos,
        // por isso a substituição do Handled = true por cancelamento do evento de troca de seleção.
        dataGrid.SelectionChanging += SfDataGridOnSelectionChanging;
    }

    protected override void ProcessKeyDown(KeyRoutedEventArgs args)
    {
        // Enter first tries the open command and falls back to the default Enter handling only
        // when the command did not run.
        if (args.Key == VirtualKey.Enter)
        {
            ProcessKeyDownEnter(args);

            if (!args.Handled)
                base.ProcessKeyDown(args);
        }
        else
        {
            base.ProcessKeyDown(args);
        }
    }

    /// <summary>
    /// Processa o pressionamento da tecla enter na grid
    /// </summary>
    private void ProcessKeyDownEnter(KeyRoutedEventArgs args)
    {
        var canExecute = _valmedorSfDataGrid.CellDoubleTappedCommand?.CanExecute();
        // A null or non-executable command leaves args unhandled, so the grid keeps its normal
        // Enter behaviour.
        if (canExecute != true)
            return;

        _valmedorSfDataGrid.CellDoubleTappedCommand.Execute();
        args.Handled = true;
    }

    /// <summary>
    /// Processa o pressionamento do botão direito na grid para não desselecionar os registros selecionados e mostra o menu de contexto
    /// </summary>
    protected override void ProcessPointerPressed(PointerRoutedEventArgs args, RowColumnIndex rowColumnIndex)
    {
        var properties = args?.GetCurrentPoint(DataGrid)?.Properties;
        if (properties is { IsRightButtonPressed: true } && DataGrid.SelectionMode == GridSelectionMode.Extended)
        {
            // A click on a row without data, such as a header or group row, is treated like a
            // click on a selected row.
            var data = DataGrid.RowGenerator.Items.FirstOrDefault(r => r.RowIndex == rowColumnIndex.RowIndex).RowData;
            if (data is null || DataGrid.SelectedItems.Contains(data))
            {
                // The flag stays set until the next selection change, which gets cancelled so the
                // current selection is kept for the context menu.
                _rightClickPressedOnSelectedRow = true;
                args.Handled = true;
            }
            else
            {
                base.ProcessPointerPressed(args, rowColumnIndex);
            }
        }
        else
        {
            base.ProcessPointerPressed(args, rowColumnIndex);
        }
    }

    private void SfDataGridOnSelectionChanging(object sender, GridSelectionChangingEventArgs e)
    {
        if (!_rightClickPressedOnSelectedRow)
            return;

        // The flag is reset first, so only one selection change is cancelled per right click.
        _rightClickPressedOnSelectedRow = false;
        e.Cancel = true;
    }
}
