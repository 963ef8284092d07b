using System;
using System.Linq;
using Syncfusion.XlsIO;
using Syncfusion.UI.Xaml.Grids;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// Performs exporting from TreeGrid to Excel.
    /// </summary>
    public static class TreeGridExcelExportExtensions
    {
        /// <summary>
        /// Exports the TreeGrid to Excel with the specified options.
        /// </summary>
        /// <param name="treeGrid">TreeGrid is going to be exported</param>
        /// <param name="excelExportOptions">Excel exporting options</param>
        public static ExcelEngine ExportToExcel(this SfTreeGrid treeGrid, TreeGridExcelExportOptions excelExportOptions)
        {
            // A new converter is made for each call, so no converter state carries over from one
            // export to the next.
            TreeGridToExcelConverter converter = new TreeGridToExcelConverter();
            // The engine is returned without being disposed; the caller owns it and the workbook
            // it holds.
            ExcelEngine excelEngine = converter.ExportToExcel(treeGrid, excelExportOptions);
            converter = null;
            return excelEngine;
        }
        /// <summary>
        /// Exports the TreeGrid to worksheet Excel with the specified options.
        /// </summary>
        /// <param name="treeGrid">TreeGrid is going to be exported</param>
        /// <param name="excelExportOptions">Excel exporting options</param>
        /// <param name="worksheet">worksheet is going to be exported</param>
        public static void ExportToExcel(this SfTreeGrid treeGrid, TreeGridExcelExportOptions excelExportOptions, IWorksheet worksheet)
        {
            TreeGridToExcelConverter converter = new TreeGridToExcelConverter();
            // Unlike the workbook overload, this one does not apply the options' ExcelVersion, so
            // the sheet keeps its workbook's version.
            converter.ExportToExcel(treeGrid, worksheet, excelExportOptions);
            converter = null;
        }

        /// <summary>
        /// Exports the TreeGrid to workbook Excel with the specified options.
        /// </summary>
        /// <param name="treeGrid">TreeGrid is going to be exported</param>
        /// <param name="excelExportOptions">Excel exporting options</param>
        /// <param name="workbook">Workbook is going to be exported</param>
        public static void ExportToExcel(this SfTreeGrid treeGrid, TreeGridExcelExportOptions excelExportOptions, IWorkbook workbook)
        {
            TreeGridToExcelConverter converter = new TreeGridToExcelConverter();
            // The options' version replaces the caller's workbook version, and this happens before
            // the grid is converted.
            workbook.Version = excelExportOptions.ExcelVersion;
            converter.ExportToExcel(treeGrid, workbook, excelExportOptions);
            converter = null;
        }
    }
}
