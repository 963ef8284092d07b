/*
 * Button that exports the assigned grid to Excel through an async command; ExportStart and
 * ExportEnd go to the command creator with it and set and clear the grid's IsBusy flag, while a
 * missing grid disables the command.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class ExcelExport : AppBarButton, IGridCommandBarElement
{
	public ExcelExport()
	{
		InitializeComponent();
		var commandCreator = ContainerLocator.Container.Resolve<CommandCreatorAsync>();
		ExcelExportCommand = commandCreator.CreateAsyncCommand(async () =>
		{
			// Checked again because the grid property is settable and may change after can-execute
			// was evaluated.
			if(ValmedorSfDataGrid is null) return;
			await ValmedorSfDataGrid.ExportAsExcelAsync();

		}, () => ValmedorSfDataGrid is not null, ExportStart, ExportEnd);
	}

    private void ExportStart()
    {
        if (ValmedorSfDataGrid is null) return;
        ValmedorSfDataGrid.IsBusy = true;
    }

    private void ExportEnd()
    {
        if (ValmedorSfDataGrid is null) return;
        ValmedorSfDataGrid.IsBusy = false;
    }

    public DelegateCommand ExcelExportCommand { get; }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }
}
