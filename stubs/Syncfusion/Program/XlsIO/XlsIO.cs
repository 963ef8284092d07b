// Stand-in for Syncfusion's XlsIO (Syncfusion.XlsIO): ExcelEngine, workbooks, worksheets, cell ranges and auto
// filters as the grid export calls them. Cells hold text, numbers and booleans; SaveAs writes a plain .xlsx
// (SpreadsheetML in a zip) with inline strings and the auto-filter range; cell styles are kept but not written.
namespace Syncfusion.XlsIO;

public enum ExcelVersion
{
    Excel97to2003,
    Excel2007,
    Excel2010,
    Excel2013,
    Excel2016
}

public interface IApplication
{
    ExcelVersion DefaultVersion { get; set; }

    IWorkbooks Workbooks { get; }
}

public interface IWorkbooks : IEnumerable<IWorkbook>
{
    int Count { get; }

    IWorkbook this[int index] { get; }

    IWorkbook Create();

    IWorkbook Create(int worksheetsCount);
}

public interface IWorkbook
{
    ExcelVersion Version { get; set; }

    IWorksheets Worksheets { get; }

    IStyles Styles { get; }

    void SaveAs(Stream stream);

    void Close();
}

public interface IWorksheets : IEnumerable<IWorksheet>
{
    int Count { get; }

    IWorksheet this[int index] { get; }

    IWorksheet this[string name] { get; }

    IWorksheet Create(string name);
}

public interface IWorksheet
{
    string Name { get; set; }

    /// <summary>One range per row from row 1 to the last used row; empty for an empty sheet.</summary>
    IRange[] Rows { get; }

    /// <summary>The rectangle from the first to the last used cell; null for an empty sheet.</summary>
    IRange UsedRange { get; }

    IAutoFilters AutoFilters { get; }

    /// <summary>One cell, 1-based.</summary>
    IRange this[int row, int column] { get; }

    /// <summary>A rectangle of cells, 1-based and inclusive.</summary>
    IRange this[int row, int column, int lastRow, int lastColumn] { get; }
}

public interface IRange
{
    IWorksheet Worksheet { get; }

    int Row { get; }

    int Column { get; }

    int LastRow { get; }

    int LastColumn { get; }

    /// <summary>"A1" for one cell, "A1:C4" for a rectangle.</summary>
    string AddressLocal { get; }

    /// <summary>Text of the first cell; setting it sets every cell of the range.</summary>
    string Text { get; set; }

    /// <summary>Value of the first cell (text, number, bool or date); setting it sets every cell of the range.</summary>
    object Value2 { get; set; }

    IStyle CellStyle { get; set; }
}

public interface IAutoFilters
{
    IRange FilterRange { get; set; }
}

public interface IStyle
{
    string Name { get; }

    string NumberFormat { get; set; }

    bool Bold { get; set; }
}

public interface IStyles : IEnumerable<IStyle>
{
    IStyle Add(string name);

    IStyle this[string name] { get; }
}

public sealed class ExcelEngine : IDisposable
{
    public ExcelEngine()
    {
        Excel = new Implementation.Application();
    }

    public IApplication Excel { get; }

    public void Dispose()
    {
        foreach (var workbook in Excel.Workbooks.ToList())
        {
            workbook.Close();
        }
    }
}
