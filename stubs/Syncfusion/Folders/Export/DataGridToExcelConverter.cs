// Stand-in for Syncfusion's DataGridToExcelConverter, which folder 002's DataGridExcelExportExtensions.ExportToExcel calls to
// write an SfDataGrid into an XlsIO workbook: a header row of the exported columns, then the rows of the view (group
// caption rows and their records when the grid is grouped) or the given selected rows, from StartRowIndex/StartColumnIndex.
// Outlines, column widths, stacked headers, merged cells and cell styles are not written by the XlsIO stand-in.
using System.Collections.ObjectModel;
using System.Globalization;
using Syncfusion.UI.Xaml.Data;
using Syncfusion.XlsIO;

namespace Syncfusion.UI.Xaml.DataGrid.Export
{
    internal class DataGridToExcelConverter
    {
        internal ExcelEngine ExportToExcel(SfDataGrid grid, ICollectionViewAdv view, DataGridExcelExportOptions options)
        {
            var excelEngine = CreateEngine(options, out var worksheet);
            this.ExportToExcel(grid, view, worksheet, options);
            return excelEngine;
        }

        internal void ExportToExcel(SfDataGrid grid, ICollectionViewAdv view, IWorksheet worksheet, DataGridExcelExportOptions options)
        {
            var columns = this.ExportHeader(grid, worksheet, options);
            if (view == null)
            {
                return;
            }

            // Only group caption rows and records are written here. Syncfusion's converter can
            // also write group and table summary rows, which this stub never produces.
            var topLevelGroup = view.TopLevelGroup;
            if (topLevelGroup != null && !topLevelGroup.IsBottomLevel)
            {
                this.ExportGroups(grid, view, topLevelGroup.Groups, columns, worksheet, options);
            }
            else
            {
                foreach (var record in view.Records)
                {
                    this.ExportRecord(grid, view, record.Data, record, columns, worksheet, options);
                }
            }
        }

        internal ExcelEngine ExportToExcel(SfDataGrid grid, ObservableCollection<object> selectedRows, DataGridExcelExportOptions options)
        {
            var excelEngine = CreateEngine(options, out var worksheet);
            this.ExportToExcel(grid, selectedRows, worksheet, options);
            return excelEngine;
        }

        internal void ExportToExcel(SfDataGrid grid, ObservableCollection<object> selectedRows, IWorksheet worksheet, DataGridExcelExportOptions options)
        {
            var columns = this.ExportHeader(grid, worksheet, options);
            foreach (var row in selectedRows ?? new ObservableCollection<object>())
            {
                this.ExportRecord(grid, grid?.View, row, row, columns, worksheet, options);
            }
        }

        private static ExcelEngine CreateEngine(DataGridExcelExportOptions options, out IWorksheet worksheet)
        {
            var excelEngine = new ExcelEngine();
            excelEngine.Excel.DefaultVersion = options.ExcelVersion;
            var workbook = excelEngine.Excel.Workbooks.Create(1);
            workbook.Version = options.ExcelVersion;
            worksheet = workbook.Worksheets[0];
            return excelEngine;
        }

        /// <summary>
        /// Writes the header row of the columns that are not excluded and returns them; options.Columns lists their mapping names.
        /// </summary>
        private List<GridColumn> ExportHeader(SfDataGrid grid, IWorksheet worksheet, DataGridExcelExportOptions options)
        {
            var columns = (grid?.Columns ?? new Columns())
                .Where(column => !options.ExcludedColumns.Contains(column.MappingName))
                .ToList();
            options.Columns = columns.Select(column => column.MappingName).ToList();
            options.RowIndex = options.StartRowIndex;
            options.GroupColumnDescriptionsCount = grid?.GroupColumnDescriptions?.Count ?? 0;

            if (this.RaiseGridExport(grid, worksheet, ExportCellType.HeaderCell, options.HeaderCellStyle, options))
            {
                options.RowIndex++;
                return columns;
            }

            for (int i = 0; i < columns.Count; i++)
            {
                var headerText = string.IsNullOrEmpty(columns[i].HeaderText) ? columns[i].MappingName : columns[i].HeaderText;
                this.ExportCell(grid, worksheet[options.RowIndex, options.StartColumnIndex + i], ExportCellType.HeaderCell, headerText, null, columns[i].MappingName, ExportMode.Text, options);
            }

            options.RowIndex++;
            this.RaiseGridExport(grid, worksheet, ExportCellType.RecordCell, options.RecordCellStyle, options);
            return columns;
        }

        private void ExportGroups(SfDataGrid grid, ICollectionViewAdv view, IEnumerable<Group> groups, List<GridColumn> columns, IWorksheet worksheet, DataGridExcelExportOptions options)
        {
            foreach (var group in groups ?? Enumerable.Empty<Group>())
            {
                var caption = GetGroupCaption(grid, group);
                this.ExportCell(grid, worksheet[options.RowIndex, options.StartColumnIndex], ExportCellType.GroupCaptionCell, caption, group, null, ExportMode.Text, options);
                options.RowIndex++;

                if (group.IsBottomLevel)
                {
                    foreach (var record in group.Records)
                    {
                        this.ExportRecord(grid, view, record.Data, record, columns, worksheet, options);
                    }
                }
                else
                {
                    this.ExportGroups(grid, view, group.Groups, columns, worksheet, options);
                }
            }
        }

        private void ExportRecord(SfDataGrid grid, ICollectionViewAdv view, object data, object nodeEntry, List<GridColumn> columns, IWorksheet worksheet, DataGridExcelExportOptions options)
        {
            for (int i = 0; i < columns.Count; i++)
            {
                var value = GetCellValue(view, data, columns[i].MappingName);
                if (options.ExportMode == ExportMode.Text)
                {
                    value = GetDisplayText(columns[i], value);
                }

                this.ExportCell(grid, worksheet[options.RowIndex, options.StartColumnIndex + i], ExportCellType.RecordCell, value, nodeEntry, columns[i].MappingName, options.ExportMode, options);
            }

            options.RowIndex++;
        }

        /// <summary>
        /// Hands the cell to CellsExportHandler, then writes it unless the handler has written it (Handled).
        /// </summary>
        private void ExportCell(SfDataGrid grid, IRange range, ExportCellType cellType, object value, object nodeEntry, string columnName, ExportMode exportMode, DataGridExcelExportOptions options)
        {
            if (options.CellsExportHandler != null)
            {
                var cellOptions = new DataGridCellExcelExportOptions(range, cellType, value, nodeEntry, columnName, exportMode, grid);
                options.CellsExportHandler(grid, cellOptions);
                if (cellOptions.Handled)
                {
                    return;
                }

                range = cellOptions.Range;
                exportMode = cellOptions.ExportMode;
            }

            if (value == null)
            {
                return;
            }

            if (exportMode == ExportMode.Text)
            {
                range.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            else
            {
                range.Value2 = ToCellValue(value);
            }
        }

        /// <summary>
        /// Hands the sheet to GridExportHandler for a cell type; true when the handler has exported it itself (Handled).
        /// </summary>
        private bool RaiseGridExport(SfDataGrid grid, IWorksheet worksheet, ExportCellType cellType, IStyle style, DataGridExcelExportOptions options)
        {
            if (options.GridExportHandler == null)
            {
                return false;
            }

            var startOptions = new DataGridExcelExportStartOptions(worksheet, cellType, style, options.ChildLevel, grid);
            options.GridExportHandler(grid, startOptions);
            return startOptions.Handled;
        }

        private static object GetCellValue(ICollectionViewAdv view, object data, string mappingName)
        {
            if (data == null || string.IsNullOrEmpty(mappingName))
            {
                return null;
            }

            if (view != null)
            {
                return view.GetPropertyValue(data, mappingName);
            }

            object value = data;
            foreach (var name in mappingName.Split('.'))
            {
                value = value?.GetType().GetProperty(name)?.GetValue(value);
            }

            return value;
        }

        /// <summary>
        /// The text a cell shows: time columns use their DisplayTimeFormat, other values their current-culture text.
        /// </summary>
        private static object GetDisplayText(GridColumn column, object value)
        {
            if (value == null)
            {
                return null;
            }

            // Only time columns with a DisplayTimeFormat get formatted text here, and every other
            // column falls back to the value's current-culture text. In Text mode, Syncfusion's
            // converter writes the text each grid cell displays, including the column's own
            // formatting.
            if (column is GridTimeColumn timeColumn && !string.IsNullOrEmpty(timeColumn.DisplayTimeFormat))
            {
                switch (value)
                {
                    case DateTime dateTime:
                        return dateTime.ToString(timeColumn.DisplayTimeFormat, CultureInfo.CurrentCulture);
                    case DateTimeOffset dateTimeOffset:
                        return dateTimeOffset.ToString(timeColumn.DisplayTimeFormat, CultureInfo.CurrentCulture);
                    case TimeSpan timeSpan:
                        return DateTime.Today.Add(timeSpan).ToString(timeColumn.DisplayTimeFormat, CultureInfo.CurrentCulture);
                }
            }

            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A value as a cell holds it: numbers as double, dates as DateTime, bool as is, anything else as its text.
        /// </summary>
        private static object ToCellValue(object value)
        {
            switch (value)
            {
                case bool or string or DateTime:
                    return value;
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.DateTime;
                case Enum:
                    return value.ToString();
                case IConvertible convertible when value is byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                    return convertible.ToDouble(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        private static string GetGroupCaption(SfDataGrid grid, Group group)
        {
            var descriptions = grid?.GroupColumnDescriptions;
            var columnName = descriptions != null && group.Level - 1 < descriptions.Count ? descriptions[group.Level - 1].ColumnName : string.Empty;
            var headerText = grid?.Columns?.FirstOrDefault(c => c.MappingName == columnName)?.HeaderText ?? columnName;
            return (grid?.GroupCaptionTextFormat ?? "{Key}")
                .Replace("{ColumnName}", headerText)
                .Replace("{Key}", Convert.ToString(group.Key, CultureInfo.CurrentCulture) ?? string.Empty)
                .Replace("{ItemsCount}", group.ItemsCount.ToString(CultureInfo.CurrentCulture));
        }
    }
}
