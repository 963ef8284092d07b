using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
     /// <summary>
    /// Defines the method that handles the exporting cell.
    /// </summary>
    public sealed class TreeGridExcelExportStartOptions : GridHandledEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeGridExcelExportStartOptions"/>. 
        /// </summary>
        /// <param name="worksheet">Worksheet to perform the operations</param>
        /// <param name="exportCellType">Export type of current cell can be either Header or Record cell</param>
        /// <param name="style">Style for the current exporting cell</param>
        /// <param name="treeGrid">TreeGrid is going to be exported</param>
#nullable enable
        public TreeGridExcelExportStartOptions(IWorksheet worksheet, ExportCellType exportCellType, IStyle style, object? treeGrid)
            : base(treeGrid)
        {
            // Only Worksheet can be reassigned by a handler. CellType and Style are fixed at
            // construction.
            this.Worksheet = worksheet;
            this.CellType = exportCellType;
            // The style and worksheet parameters are declared non-null in the nullable context,
            // unlike treeGrid.
            this.Style = style;
        }
#nullable disable
        /// <summary>
        /// Gets or sets the Worksheet to perform the exporting processes.
        /// </summary>
        public IWorksheet Worksheet { get; set; }
        /// <summary>
        /// Gets the cell type of current cell.
        /// </summary>
        public ExportCellType CellType { get; private set; }
        /// <summary>
        /// Gets the style of current cell.
        /// </summary>
        public IStyle Style { get; private set; }
    }
}
