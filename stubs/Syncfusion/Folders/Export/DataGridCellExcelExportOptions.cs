// Stand-in for Syncfusion's DataGridCellExcelExportOptions, the argument of folder 002's DataGridCellExcelExport delegate: one cell
// about to be written by the export; a handler may change the range or mode, or set Handled to write the cell itself.
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.DataGrid.Export
{
    public sealed class DataGridCellExcelExportOptions : GridHandledEventArgs
    {
        public DataGridCellExcelExportOptions(IRange range, ExportCellType cellType, object cellValue, object nodeEntry, string columnName, ExportMode exportMode, SfDataGrid dataGrid)
            : base(dataGrid)
        {
            this.Range = range;
            this.CellType = cellType;
            this.CellValue = cellValue;
            this.NodeEntry = nodeEntry;
            this.ColumnName = columnName;
            this.ExportMode = exportMode;
        }

        public IRange Range { get; set; }

        public ExportCellType CellType { get; private set; }

        public object CellValue { get; private set; }

        public object NodeEntry { get; private set; }

        public string ColumnName { get; private set; }

        public ExportMode ExportMode { get; set; }
    }
}
