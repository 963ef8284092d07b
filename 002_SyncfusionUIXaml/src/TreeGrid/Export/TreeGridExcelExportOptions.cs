using System.Collections.Generic;
using Syncfusion.XlsIO;
#if WPF
using System.Windows;
#elif WinUI
using Microsoft.UI.Xaml;
#else
using Windows.UI.Xaml;
#endif
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.TreeGrid.Helpers;
using System.Linq;
using Microsoft.UI.Xaml.Automation.Peers;

namespace Syncfusion.UI.Xaml.TreeGrid.Export
{
    /// <summary>
	/// Specifies whethewr to export expanded, collapsed or all nodes in the TreeGrid
	/// </summary>
	public enum NodeExpandMode
    {
        /// <summary>
        /// Export only expanded nodes.
        /// </summary>
        ExpandedNodesOnly,
        /// <summary>
        /// Export only collapsed nodes.
        /// </summary>
        CollapsedNodesOnly,
        /// <summary>
        /// Export all nodes.
        /// </summary>
        Default
    }
    /// <summary>
    /// Specifies the excel exporting option.
    /// </summary>
    public class TreeGridExcelExportOptions
    {
        #region Fields
        private ExcelVersion excelVersion = ExcelVersion.Excel2010;
        private int rowIndex;
        private List<string> columns = new List<string>();
        private bool showOutlines = true;
        private double defaultColumnWidth = 120;
        private double defaultRowHeight = 32;
        private bool canExportStackedHeaders = false;
        private bool canExportColumnWidth = true;
        private bool canExportMergedCells = false;
        private int startColumnIndex = 1;
        private int startRowIndex = 1;
        private TreeGridCellExcelExport cellsExportHandler;
        private TreeGridExcelExport gridExportHandler;
        private TreeGridCoveredCellInfoCollection coveredCells = null;
        private ExportMode exportMode = ExportMode.Value;
        private bool allowIndentColumn = true;
        private NodeExpandMode nodeExpandMode = NodeExpandMode.Default;
        #endregion

        #region Internal Properties

        internal IStyle HeaderCellStyle { get; set; }

        internal IStyle RecordCellStyle { get; set; }

        internal IStyle StackedHeaderCellStyle { get; set; }

        #endregion

        #region Property

        /// <summary>
        /// Defines the column names of TreeGrid.
        /// </summary>
        /// <remarks>This property is internally used to get the column name of the TreeGrid on the exporting.
        /// If some properties of a column is needed to customize in exporting different than to TreeGrid then 
        /// the key of TreeGrid.Columns.Selector should be the index of TreeGrid.Columns </remarks>
        public List<string> Columns { get => columns; internal set => columns = value; }

        //UWP-10671 : Property "ExcludedColumns" introduced
        /// <summary>
        /// Defines the collection of columns to be excluded while exporting.
        /// </summary>
        public List<string> ExcludedColumns = new List<string>();

        /// <summary>
        /// Defines the default column width to be show in exported excel.
        /// </summary>
        /// <value>Default value is 120d.</value>
        public double DefaultColumnWidth
        {
            get
            {
                return defaultColumnWidth;
            }

            set
            {
                defaultColumnWidth = value;
            }
        }
        /// <summary>
        /// Defines the default row height to be show in exported excel.
        /// </summary>
        /// <value>Default value is 32d.</value>
        public double DefaultRowHeight
        {
            get
            {
                return defaultRowHeight;
            }

            set
            {
                defaultRowHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the Excel version for export.
        /// </summary>
        public ExcelVersion ExcelVersion { get => excelVersion; set => excelVersion = value; }

        /// <summary>
        /// Specifies the way in which nodes needed to be exported to excel
        /// </summary>
        public NodeExpandMode NodeExpandMode { get => nodeExpandMode; set => nodeExpandMode = value; }

        /// <summary>
        /// Gets or sets the start column index if need to set the base offset.
        /// </summary>
        /// <value>1 by default</value>
        public int StartColumnIndex { get => startColumnIndex; set => startColumnIndex = value; }

        /// <summary>
        /// Gets or sets the start row index if need to set the row index offset for printed doc.
        /// </summary>
        /// <value>1 by default</value>
        public int StartRowIndex { get => startRowIndex; set => startRowIndex = value; }

        /// <summary>
        /// Gets or sets the value indicating whether the TreeGrid is exported to Excel with column width or not.
        /// </summary>
        /// <value>True by default</value>
        public bool CanExportColumnWidth { get => canExportColumnWidth; set => canExportColumnWidth = value; }

        /// <summary>
        /// Gets or sets a value indicating whether the TreeGrid stacked headers are exported to Excel or not.
        /// </summary>
        /// <value>False by default</value>
        public bool CanExportStackedHeaders { get => canExportStackedHeaders; set => canExportStackedHeaders = value; }

        /// <summary>
        /// Gets or sets the value indicating whether the TreeGrid is exported to Excel with merged cell or not.
        /// </summary>
        /// <value>False by default</value>
        public bool CanExportMergedCells { get => canExportMergedCells; set => canExportMergedCells = value; }

        /// <summary>
        /// Specifies whether to export outline headers in excel
        /// </summary>
        public bool ShowOutlines { get => showOutlines; set => showOutlines = value; }

        /// <summary>
        /// Defines export actual data and formatted data to Excel from TreeGrid
        /// </summary>
        public ExportMode ExportMode { get => exportMode; set => exportMode = value; }

        /// <summary>
        /// Gets or sets the exporter GridExportHanlder delegate.
        /// </summary>
        public TreeGridExcelExport GridExportHandler { get => gridExportHandler; set => gridExportHandler = value; }

        /// <summary>
        /// Gets or sets the exporter TreeGridCellExcelExportEventHandler delegate.
        /// </summary>
        public TreeGridCellExcelExport CellsExportHandler { get => cellsExportHandler; set => cellsExportHandler = value; }

        /// <summary>
        /// Gets or sets the cell merging styles.
        /// </summary>
        internal TreeGridCoveredCellInfoCollection CoveredCells { get => coveredCells; set => coveredCells = value; }

        /// <summary>
        ///  Specifies whether to add extra row and column index based on Tree hierarchy level
        /// </summary>
        internal bool AllowIndentColumn { get => allowIndentColumn; set => allowIndentColumn = value; }

        /// <summary>
        /// Used to maintain the row index.
        /// </summary>
        internal int RowIndex { get => rowIndex; set => rowIndex = value; }

        #endregion
    }
}
