using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;
using System;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
    /// Defines the method that handles the exporting cell.
    /// </summary>
    public sealed class TreeGridCellExcelExportOptions : GridHandledEventArgs
    {
#nullable enable
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeGridCellExcelExportOptions"/>. 
        /// </summary>
        /// <param name="exportRange">IRange object at current TreeGrid cell to perform the XlsIO cell operation</param>
        /// <param name="exportCellType">Export type of current cell can be either Header or Record cell</param>
        /// <param name="cellValue">Value of current cell</param>
        /// <param name="exportNode">Node of current cell</param>
        /// <param name="columnName">Column name of current cell</param>
        /// <param name="treeGrid">TreeGrid is going to be exported</param>
        /// <param name="exportMode">Exporting the cell with DisplayText or Value will be decided here</param>
        public TreeGridCellExcelExportOptions(IRange exportRange, ExportCellType exportCellType, object? cellValue, object? exportNode, string columnName, object? treeGrid, ExportMode exportMode)
#nullable disable
            : base(treeGrid)
        {
            // CellType, CellValue, Node and ColumnName have private setters, so handlers can read
            // these constructor values but not replace them.
            this.CellType = exportCellType;
            // Range and ExportMode are the only members a handler can reassign.
            this.Range = exportRange;
            // CellValue and Node are nullable in the signature, so handlers should check them for
            // null before use. ColumnName is declared non-null.
            this.CellValue = cellValue;
            this.Node = exportNode;
            this.ColumnName = columnName;
            // This starts with the mode passed in. Each cell gets its own instance, so a handler
            // that changes it affects only this cell.
            this.ExportMode = exportMode;
        }

        /// <summary>
        /// Gets the CellType of current TreeGrid cell.
        /// </summary>
        public ExportCellType CellType { get; private set; }
        //WPF-27049- Introduced ExportMode under TreeGridCellExcelExportOptions.
        /// <summary>
        /// Gets or sets a value that defines whether the exporting is done with either DisplayText or Value.
        /// </summary>
        public ExportMode ExportMode { get; set; }
        /// <summary>
        /// Gets or sets the IRange object at current TreeGrid cell to perform the XlsIO cell operation.
        /// </summary>
        public IRange Range { get; set; }
        /// <summary>
        /// Gets the Value of current cell.
        /// </summary>
        public object CellValue { get; private set; }
        /// <summary>
        /// Gets the Node of current cell
        /// </summary>
        public object Node { get; private set; }
        /// <summary>
        /// Gets the Column Name of current cell.
        /// </summary>
        public string ColumnName { get; private set; }
    }
}
