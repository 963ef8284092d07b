using System.Collections.Generic;
using System.Linq;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.XlsIO;
using System.Collections.ObjectModel;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.Grids.Grouping;
using Windows.UI.Core;

namespace Syncfusion.UI.Xaml.DataGrid.Export
{
    #region DataGridExport

    #region Public methods

    /// <summary>
    /// A class which represents the methods for export in DataGrid
    /// </summary>
    public static class DataGridExcelExportExtensions
    {
        /// <summary>
        /// A method to export WinUI DataGrid to Excel
        /// </summary>
        /// <param name="grid">The DataGrid which is to be exported</param>
        /// <param name="gridCollectionView">DataGrid collectionview which is used to generate the excel</param>
        /// <param name="excelExportOptions">An instance of DataGridExcelExportOptions class which is used to customize the export process</param>
        /// <returns>An instance of Excel Engine</returns>
        public static Syncfusion.XlsIO.ExcelEngine ExportToExcel(this SfDataGrid grid, ICollectionViewAdv gridCollectionView, 
                                                                 DataGridExcelExportOptions excelExportOptions)
        {
            // Each call builds its own converter, so no converter state carries over from one
            // export to the next.
            DataGridToExcelConverter dataGridToExcelConverter = new DataGridToExcelConverter();
            // The returned ExcelEngine belongs to the caller. XlsIO's ExcelEngine is disposable,
            // so the caller must dispose it once the workbook has been saved.
            ExcelEngine excelEngine = dataGridToExcelConverter.ExportToExcel(grid, gridCollectionView, excelExportOptions);
            dataGridToExcelConverter = null;
            return excelEngine;
        }

        /// <summary>
        /// A method to export the WinUI DataGrid to an existing Worksheet
        /// </summary>
        /// <param name="grid">The grid which is to be exported</param>
        /// <param name="gridCollectionView">DataGrid collectionview which is used to generate the excel</param>
        /// <param name="excelExportOptions">An instance of DataGridExportOptions class which is used to customize the export process</param>
        /// <param name="sheet">An instance of Worksheet</param>
        public static void ExportToExcel(this SfDataGrid grid, ICollectionViewAdv gridCollectionView,
                                         DataGridExcelExportOptions excelExportOptions, IWorksheet sheet)
        {
            // This overload writes into a sheet the caller already holds and returns nothing. The
            // workbook and engine behind that sheet stay under the caller's control.
            DataGridToExcelConverter dataGridToExcelConverter = new DataGridToExcelConverter();
            dataGridToExcelConverter.ExportToExcel(grid, gridCollectionView, sheet, excelExportOptions);
            dataGridToExcelConverter = null;
        }

        /// <summary>
        /// A method to export WInUI DataGrid to Excel
        /// </summary>
        /// <param name="grid">The grid which is to be exported</param>
        /// <param name="selectedRows">Collection of selected rows</param>
        /// <param name="excelExportOptions">An instance of DataGridExcelExportOptions class which is used to customize the export process</param>
        /// <returns>An instance of Excel Engine</returns>
        public static Syncfusion.XlsIO.ExcelEngine ExportToExcel(this SfDataGrid grid, ObservableCollection<object> selectedRows, 
                                                                 DataGridExcelExportOptions excelExportOptions)
        {
            // This overload takes the selected rows rather than the collection view. Only the rows
            // in this collection are passed to the converter.
            DataGridToExcelConverter dataGridToExcelConverter = new DataGridToExcelConverter();
            ExcelEngine excelEngine = dataGridToExcelConverter.ExportToExcel(grid, selectedRows, excelExportOptions);
            dataGridToExcelConverter = null;
            return excelEngine;
        }

        /// <summary>
        /// A method to export the WinUI DataGrid to an existing Worksheet
        /// </summary>
        /// <param name="grid">The grid which is to be exported</param>
        /// <param name="selectedRows">Collection of selected rows</param>
        /// <param name="excelExportOptions">An instance of DataGridExportOptions class which is used to customize the export process</param>
        /// <param name="sheet">An instance of Worksheet</param>
        public static void ExportToExcel(this SfDataGrid grid, ObservableCollection<object> selectedRows,
                                         DataGridExcelExportOptions excelExportOptions, IWorksheet sheet)
        {
            // This overload takes the selected rows and writes them into the caller's existing
            // sheet. Like the sheet overload above, it returns no engine.
            DataGridToExcelConverter dataGridToExcelConverter = new DataGridToExcelConverter();
            dataGridToExcelConverter.ExportToExcel(grid, selectedRows, sheet, excelExportOptions);
            dataGridToExcelConverter = null;
        }
        #endregion

    }

    /// <summary>
    /// A class which represents the properties that are used to customize the export process of WinUI DataGrid
    /// </summary>
    public class DataGridExcelExportOptions
    {
        /// <summary>
        /// Gets or sets the reference for Cell Excel export handler
        /// </summary>
        public DataGridCellExcelExport CellsExportHandler
        {
            get
            {
                return cellsExportHandler;
            }
            set
            {
                cellsExportHandler = value;
            }
        }



        /// <summary>
        /// Gets or sets the reference for Grid Excel export handler
        /// </summary>
        public DataGridExcelExport GridExportHandler
        {
            get
            {
                return gridExportHandler;
            }
            set
            {
                gridExportHandler = value;
            }
        }

        /// <summary>
        /// Gets or sets the reference for Grid's DetailsView Excel export handler
        /// </summary>
        public DataGridDetailsViewExcelExport DetailsViewExportHandler
        {
            get
            {
                return detailsViewExportHandler;
            }
            set
            {
                detailsViewExportHandler = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to export stacked headers
        /// </summary>
        public bool CanExportStackedHeaders
        {
            get
            {
                return canExportStackedHeaders;
            }
            set
            {
                canExportStackedHeaders = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that represents if Merged Cells should also be exported to Excel.
        /// </summary>
        public bool CanExportMergedCells
        {
            get
            {
                return canExportMergedCells;
            }
            set
            {
                canExportMergedCells = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to export rows that are not bound to data
        /// </summary>
        public bool CanExportUnboundRows
        {
            get
            {
                return canExportUnboundRows;
            }
            set
            {
                canExportUnboundRows = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show outlines for the records
        /// </summary>
        public bool ShowOutlines
        {
            get
            {
                return showOutlines;
            }
            set
            {
                showOutlines = value;
            }
        }
              
        /// <summary>
        /// Gets or sets the default column width
        /// </summary>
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
        /// Gets or sets a value indicating whether to export the column width
        /// </summary>
        public bool CanExportColumnWidth
        {
            get
            {
                return canExportColumnWidth;
            }
            set
            {
                canExportColumnWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the default row height.
        /// </summary>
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
        /// Gets or sets the starting column index from which exporting should begin
        /// </summary>
        public int StartColumnIndex
        {
            get
            {
                return startColumnIndex;
            }
            set
            {
                startColumnIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the starting row
        /// </summary>
        public int StartRowIndex
        {
            get
            {
                return startRowIndex;
            }
            set
            {
                startRowIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the export mode of data
        /// </summary>
        public ExportMode ExportMode
        {
            get
            {
                return exportMode;
            }
            set
            {
                exportMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the excel version that will controls the maximum number of rows and columns in a worksheet.
        /// </summary>
        /// <remarks>
        /// The default value of this property is ExcelVersion.Excel2007.
        /// Excel 2003 - 256 columns x 65 536 rows.
        /// Excel 2007 - 16 384 columns x 1 048 576 rows.
        /// Excel 2010 - 16 384 columns x 1 048 576 rows.
        /// Excel 2013 - 16 384 columns x 1 048 576 rows.
        /// </remarks>
        public ExcelVersion ExcelVersion
        {
            get
            {
                return excelVersion;
            }
            set
            {
                excelVersion = value;
            }
        }

        /// <summary>
        /// Gets the collection of columns that are exported
        /// </summary>
        public List<string> Columns
        {
            get
            {
                return columns;
            }
            // The setter is internal, so callers can't replace the list. They can still change the
            // list's contents through the getter.
            internal set
            {
                columns = value;
            }
        }


        /// <summary>
        /// Internal state kept alongside the public options. It is not visible to callers and is
        /// read and written only within this assembly.
        /// </summary>
        internal GridViewDefinition GridViewDefinition
        {
            get
            {
                return viewDefinition;
            }
            set
            {
                viewDefinition = value;
            }
        }

        /// <summary>
        /// Internal child level, starting from the default of 0 held in childLevel.
        /// </summary>
        internal int ChildLevel
        {
            get
            {
                return childLevel;
            }
            set
            {
                childLevel = value;
            }
        }

        /// <summary>
        /// Internal row position, backed by rowIndex, which starts at 0.
        /// </summary>
        internal int RowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }
        /// <summary>
        /// Internal covered cell collection, backed by coveredCells, which starts as null.
        /// </summary>
        internal CoveredCellInfoCollection CoveredCells
        {
            get
            {
                return coveredCells;
            }
            set
            {
                coveredCells = value;
            }
        }

        /// <summary>
        /// Auto-property defaulting to 0. It is assigned only from inside the assembly.
        /// </summary>
        internal int GroupColumnDescriptionsCount { get; set; }

        /// <summary>
        /// These style fields are never assigned in this class and stay null until set elsewhere in
        /// the assembly.
        /// </summary>
        internal IStyle HeaderCellStyle;
        internal IStyle RecordCellStyle;
        internal IStyle GroupCaptionCellStyle;
        internal IStyle GroupSummaryCellStyle;
        internal IStyle TableSummaryCellStyle;
        internal IStyle TopTableSummaryCellStyle;
        internal IStyle StackedHeaderCellStyle;
        internal IStyle FrozenUnBoundCellStyle;
        internal IStyle TopUnBoundCellStyle;
        internal IStyle FooterUnBoundCellStyle;
        internal IStyle BottomUnBoundCellStyle;

        /// <summary>
        /// Defaults to the 2007 format. With the 2003 value the sheet holds far fewer rows and
        /// columns, as listed in the remarks above.
        /// </summary>
        private ExcelVersion excelVersion = ExcelVersion.Excel2007;

        /// <summary>
        /// No view definition is present until one is assigned internally.
        /// </summary>
        private GridViewDefinition viewDefinition = null;

        /// <summary>
        /// XlsIO row and column indices are 1-based, so the default of 1 places the first exported
        /// column in column A. Zero or a negative value does not address a worksheet cell.
        /// </summary>
        private int startColumnIndex = 1;

        /// <summary>
        /// Also 1-based, like StartColumnIndex, so the default starts the export on the first
        /// worksheet row.
        /// </summary>
        private int startRowIndex = 1;

        /// <summary>
        /// Zero is the default child level for an export started through these options.
        /// </summary>
        private int childLevel = 0;

        /// <summary>
        /// Starts empty rather than null, so code reading Columns can enumerate it without a null
        /// check.
        /// </summary>
        private List<string> columns = new List<string>();
        
        /// <summary>
        /// Collection of columns that needs to be excluded while exporting
        /// </summary>
        public List<string> ExcludedColumns = new List<string>();

        /// <summary>
        /// The default column width is 120 and the default row height is 32, in the same units as
        /// the properties that expose them.
        /// </summary>
        private double defaultColumnWidth = 120;

        /// <summary>
        /// Column widths are exported by default. DefaultColumnWidth is a separate setting with its
        /// own default of 120.
        /// </summary>
        private bool canExportColumnWidth = true;

        private double defaultRowHeight = 32;

        /// <summary>
        /// Stacked headers, unbound rows and merged cells are all off by default. Each must be
        /// switched on through its property to appear in the sheet.
        /// </summary>
        private bool canExportStackedHeaders = false;

        private bool canExportUnboundRows = false;

        private bool canExportMergedCells = false;

        /// <summary>
        /// Outlines are on by default, the only option among these booleans that is initially true
        /// apart from CanExportColumnWidth.
        /// </summary>
        private bool showOutlines = true;
        /// <summary>
        /// The default exports the underlying cell values. Text mode must be selected explicitly to
        /// get display text.
        /// </summary>
        private ExportMode exportMode = ExportMode.Value;
        /// <summary>
        /// All three handlers are null until assigned, so no custom callbacks run unless the caller
        /// sets them.
        /// </summary>
        private DataGridCellExcelExport cellsExportHandler;
        private DataGridExcelExport gridExportHandler;
        private DataGridDetailsViewExcelExport detailsViewExportHandler;
        /// <summary>
        /// Unlike StartRowIndex, this starts at 0. It is set only from inside the assembly and is
        /// never initialised from StartRowIndex here.
        /// </summary>
        private int rowIndex;
        /// <summary>
        /// Null until assigned internally, so readers of CoveredCells must allow for null.
        /// </summary>
        private CoveredCellInfoCollection coveredCells = null;
    }

    #endregion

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
        /// Represents the group caption cell
        /// </summary>
        GroupCaptionCell,
        /// <summary>
        /// Represents the group summary cell
        /// </summary>
        GroupSummaryCell,
        /// <summary>
        /// Represents the table summary cell
        /// </summary>
        TableSummaryCell,
        /// <summary>
        /// Represents the top table summary cell
        /// </summary>
        TopTableSummaryCell,
        /// <summary>
        /// Represents the indent cell
        /// </summary>
        IndentCell,
        /// <summary>
        /// Represents the stacked header cell
        /// </summary>
        StackedHeaderCell,
        /// <summary>
        /// Represents the frozen unbound row cell
        /// </summary>
        FrozenUnboundCell,
        /// <summary>
        /// Represents the top unbound row cell
        /// </summary>
        TopUnboundCell,
        /// <summary>
        /// Represents the footer unbound row cell
        /// </summary>
        FooterUnboundCell,
        /// <summary>
        /// Represents the bottom unbound row cell
        /// </summary>
        BottomUnboundCell
    }


    #endregion

    #region DataGridDetailsViewExcelExporter

    /// <summary>
    /// This Event will be called while Exporting Details View 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DataGridDetailsViewExcelExport(object sender, DataGridDetailsViewExcelExportOptions e);

    /// <summary>
    /// This Class Information will be passed to events as parameter while Exporting Details View in Excel 
    /// </summary>
    public sealed class DataGridDetailsViewExcelExportOptions : GridCancelEventArgs
    {
        /// <summary>
        /// Constructor for DataGridDetailsViewExcelExportOptions Class
        /// </summary>
        /// <param name="nodeEntry"></param>
        /// <param name="relationalColumn"></param>
        /// <param name="childLevel"></param>
        /// <param name="excludedColumns"></param>
        /// <param name="dataGrid"></param>
        public DataGridDetailsViewExcelExportOptions(object nodeEntry, string relationalColumn,int childLevel, List<string> excludedColumns, SfDataGrid dataGrid) : base(dataGrid)
        {
            // The caller's list is stored as is, not copied. A details view handler that adds or
            // removes names changes the same list instance that was passed in.
            this.NodeEntry = nodeEntry;
            this.RelationalColumn = relationalColumn;
            this.Level = childLevel;
            this.ExcludedColumns = excludedColumns;
        }

        /// <summary>
        /// Gets the collection of columns that needs to be excluded while exporting
        /// </summary>
        public List<string> ExcludedColumns { get; private set; }
        
        /// <summary>
        /// Gets the node entry for nodes that are exported
        /// </summary>
        public object NodeEntry { get; private set; }

        /// <summary>
        /// Gets the name of the relational column
        /// </summary>
        public string RelationalColumn { get; private set; }

        /// <summary>
        /// Gets the level of the child node
        /// </summary>
        public int Level { get; private set; }
    }
    #endregion

    #region DataGridExcelExporter

    /// <summary>
    /// This Event will be called while Exporting an Excel Engine 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DataGridExcelExport(object sender, DataGridExcelExportStartOptions e);

    /// <summary>
    /// This Class Information will be passed to events as parameter while Exporting in Excel 
    /// </summary>
    public sealed class DataGridExcelExportStartOptions : GridHandledEventArgs
    {
        /// <summary>
        /// Constructor for DataGridExcelExportStartOptions Class
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="exportCellType"></param>
        /// <param name="style"></param>
        /// <param name="childLevel"></param>
        /// <param name="dataGrid"></param>
        public DataGridExcelExportStartOptions(IWorksheet worksheet, ExportCellType exportCellType, IStyle style, int childLevel, object dataGrid) : base(dataGrid)
        {
            // WorkSheet is the only property with a public setter. A handler may swap the target
            // sheet, while the cell type, style and level stay as constructed.
            this.WorkSheet = worksheet;
            this.CellType = exportCellType;
            this.Level = childLevel;
            this.Style = style;
        }

      
        /// <summary>
        /// Gets or sets the WorkSheet that represents the current sheet
        /// </summary>
        public IWorksheet WorkSheet { get; set; }
        /// <summary>
        /// Gets the cell type that represents which cell is looped
        /// </summary>
        public ExportCellType CellType { get; private set; }
       
        /// <summary>
        /// Gets the style of excel that represents the style of current wprksheet row
        /// </summary>
        public IStyle Style { get; private set; }
       
        /// <summary>
        /// Gets the Level of Grid while exporting details view that represents level of current grid
        /// </summary>
        public int Level { get; private set; }
    }

    #endregion

    #region DataGridCellExcelExporter

    /// <summary>
    /// This Event will be called while Exporting Cells 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DataGridCellExcelExport(object sender, DataGridCellExcelExportOptions e);

    #endregion

    #endregion
}
