using Syncfusion.Data;
using Syncfusion.UI.Xaml.TreeGrid;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    #region DataGrid definition

    #region  ExportMode, ExportCell
    /// <summary>
    /// This enum describes how the data will be exported into Excel sheets
    /// </summary>
    public enum ExportMode
    {
        /// <summary>
        /// Represents the exported data Text will be display as text in excel sheet
        /// </summary>
        Text,
        /// <summary>
        /// Represents the actual value will be export to excel.
        /// </summary>
        Value
    }

    /// <summary>
    /// This enum describes the type of the cell that is being exported
    /// </summary>
    public enum ExportCellType
    {
        /// <summary>
        /// Represents the header cell
        /// </summary>
        HeaderCell,
        /// <summary>
        /// Represents the record cell
        /// </summary>
        RecordCell,
        /// <summary>
        /// Represents the stacked header cell
        /// </summary>
        StackedHeaderCell
    }

    /// <summary>
    /// Specifies the NodeExpand mode of exported TreeGrid.
    /// </summary>
    public enum NodeExpandMode
    {
        /// <summary>
        /// Expand Mode is based on TreeGrid's ExpandStateMap.
        /// </summary>
        Default,
        /// <summary>
        /// All the TreeGrid nodes will be expanded.
        /// </summary>
        ExpandAll,
        /// <summary>
        /// All the TreeGrid nodes will be collapsed.
        /// </summary>
        CollapseAll
    }

    #endregion

    #region DataGridExcelExporter

    /// <summary>
    /// This Event will be called while Exporting an Excel Engine 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void TreeGridExcelExport(object sender, TreeGridExcelExportStartOptions e);

    #endregion

    #region DataGridCellExcelExporter

    /// <summary>
    /// This Event will be called while Exporting Cells 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void TreeGridCellExcelExport(object sender, TreeGridCellExcelExportOptions e);

    #endregion

    #endregion
}
