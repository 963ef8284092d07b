/*
 * Backs the custom data grid with services: it reads and writes the user's saved grid layout under
 * a key built from GridName, and it logs warnings. It also finishes an Excel export by asking for
 * a target path, saving the first workbook of a prepared ExcelEngine there and opening the file
 * with the default application. Without a GridName, layouts are neither loaded nor saved.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.XlsIO;

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

public class ValmedorSfDataGridVm
{
    private readonly IBenutzerEinstellungenService _benutzerEinstellungenService;
    private readonly ILogger<ValmedorSfDataGridVm> _logger;
    private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;
    private readonly ILocalFileService _localFileService;

    public ValmedorSfDataGridVm(IBenutzerEinstellungenService benutzerEinstellungenService,
        IEventAggregator eventAggregator, ILogger<ValmedorSfDataGridVm> logger,
        IValmedorStringLocalizer<LocCore> stringLocalizer, ILocalFileService localFileService)
    {
        _benutzerEinstellungenService = benutzerEinstellungenService;
        _logger = logger;
        _stringLocalizer = stringLocalizer;
        _localFileService = localFileService;
        EventAggregator = eventAggregator;
    }

    public IEventAggregator EventAggregator { get; }

    public string? GridName { get; set; }

    /// <summary>
    /// Returns a fresh options object on every read, so changes made to one instance do not carry
    /// over.
    /// </summary>
    public DataGridExcelExportOptions ExcelExportOptions => new()
    {
        ExportMode = ExportMode.Value,
        ShowOutlines = true,
        ExcelVersion = ExcelVersion.Excel2016,
        CanExportStackedHeaders = true
    };

    public string? LoadLayout(string? gridNameSuffix)
    {
        if (string.IsNullOrEmpty(GridName))
            return null;

        // Example: GridName "Orders" with suffix "2" gives the key "Orders_2"; a null suffix uses
        // "Orders" as is.
        var gridName = gridNameSuffix is null ? GridName : GridName + "_" + gridNameSuffix;
        return !string.IsNullOrEmpty(gridName)
            ? _benutzerEinstellungenService.GetGridLayout(gridName)
            : null;
    }

    public void SaveLayout(string content, string? gridNameSuffix)
    {
        if (string.IsNullOrEmpty(GridName))
            return;

        var gridName = gridNameSuffix is null ? GridName : GridName + "_" + gridNameSuffix;
        _benutzerEinstellungenService.SetGridLayout(gridName, content);
    }

    public void LogWarning(Exception exception, string message)
    {
        _logger.LogWarning(exception, message);
    }

    public async Task CreateAndOpenExcelFileAsync(ExcelEngine excelEngine)
    {
        var exportFilePath =
            await _localFileService.ShowFileSaveDialogAsync(_stringLocalizer["DefaultFileNameExcelExport"],
                _localFileService.ExcelFileType);
        // When the dialog returns no path, nothing is written, closed or launched.
        if (exportFilePath is null)
            return;

        var workbook = excelEngine.Excel.Workbooks[0];
        try
        {
            workbook.ActivateAutoFiltersOnWorksheets();
            // The stream is disposed at the end of the try block, before the workbook is closed,
            // so the file is complete when it is launched.
            await using var stream = new FileStream(exportFilePath, FileMode.Create, FileAccess.Write);
            workbook.SaveAs(stream);
        }
        finally
        {
            // Closed even when saving throws; the exception then propagates and the file is not
            // launched.
            workbook.Close();
        }

        await _localFileService.LaunchDefaultAppAsync(exportFilePath);
    }
}
