// Stand-in for Syncfusion's XlsIO object model (Syncfusion.XlsIO): the classes behind IApplication, IWorkbook,
// IWorksheet and IRange; cells are kept in memory per worksheet.
using System.Collections;
using System.Globalization;

namespace Syncfusion.XlsIO.Implementation;

internal sealed class Application : IApplication, IWorkbooks
{
    private readonly List<Workbook> _workbooks = new();

    public ExcelVersion DefaultVersion { get; set; } = ExcelVersion.Excel2007;

    public IWorkbooks Workbooks => this;

    public int Count => _workbooks.Count;

    public IWorkbook this[int index] => _workbooks[index];

    public IWorkbook Create() => Create(1);

    public IWorkbook Create(int worksheetsCount)
    {
        var workbook = new Workbook(this) { Version = DefaultVersion };
        for (var i = 1; i <= worksheetsCount; i++)
        {
            workbook.Worksheets.Create("Sheet" + i);
        }

        _workbooks.Add(workbook);
        return workbook;
    }

    internal void Remove(Workbook workbook) => _workbooks.Remove(workbook);

    public IEnumerator<IWorkbook> GetEnumerator() => _workbooks.Cast<IWorkbook>().GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

internal sealed class Workbook : IWorkbook, IWorksheets, IStyles
{
    private readonly Application _application;
    private readonly List<Worksheet> _worksheets = new();
    private readonly Dictionary<string, Style> _styles = new();

    public Workbook(Application application)
    {
        _application = application;
    }

    public ExcelVersion Version { get; set; }

    public IWorksheets Worksheets => this;

    public IStyles Styles => this;

    public int Count => _worksheets.Count;

    public IWorksheet this[int index] => _worksheets[index];

    public IWorksheet this[string name] => _worksheets.FirstOrDefault(w => w.Name == name);

    IStyle IStyles.this[string name] => _styles.TryGetValue(name, out var style) ? style : null;

    public IWorksheet Create(string name)
    {
        var worksheet = new Worksheet(name);
        _worksheets.Add(worksheet);
        return worksheet;
    }

    public IStyle Add(string name)
    {
        var style = new Style(name);
        _styles[name] = style;
        return style;
    }

    /// <summary>
    /// The workbook's Version is ignored: every workbook is written as .xlsx. Syncfusion's SaveAs
    /// writes the format that Version names, for example the binary .xls format for Excel97to2003.
    /// </summary>
    public void SaveAs(Stream stream) => XlsxWriter.Write(_worksheets, stream);

    public void Close() => _application.Remove(this);

    IEnumerator<IWorksheet> IEnumerable<IWorksheet>.GetEnumerator() => _worksheets.Cast<IWorksheet>().GetEnumerator();

    IEnumerator<IStyle> IEnumerable<IStyle>.GetEnumerator() => _styles.Values.Cast<IStyle>().GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => _worksheets.GetEnumerator();
}

internal sealed class Style : IStyle
{
    public Style(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public string NumberFormat { get; set; } = "General";

    public bool Bold { get; set; }
}

internal sealed class Worksheet : IWorksheet, IAutoFilters
{
    internal readonly SortedDictionary<(int Row, int Column), object> Cells = new();
    internal readonly Dictionary<(int Row, int Column), IStyle> CellStyles = new();

    public Worksheet(string name)
    {
        Name = name;
    }

    public string Name { get; set; }

    public IRange[] Rows
    {
        get
        {
            if (Cells.Count == 0)
            {
                return Array.Empty<IRange>();
            }

            var lastColumn = Math.Max(1, Cells.Keys.Max(k => k.Column));
            return Enumerable.Range(1, Cells.Keys.Max(k => k.Row)).Select(r => (IRange)new Range(this, r, 1, r, lastColumn)).ToArray();
        }
    }

    public IRange UsedRange => Cells.Count == 0
        ? null
        : new Range(this, Cells.Keys.Min(k => k.Row), Cells.Keys.Min(k => k.Column), Cells.Keys.Max(k => k.Row), Cells.Keys.Max(k => k.Column));

    public IAutoFilters AutoFilters => this;

    public IRange FilterRange { get; set; }

    public IRange this[int row, int column] => new Range(this, row, column, row, column);

    public IRange this[int row, int column, int lastRow, int lastColumn] => new Range(this, row, column, lastRow, lastColumn);
}

internal sealed class Range : IRange
{
    private readonly Worksheet _worksheet;

    public Range(Worksheet worksheet, int row, int column, int lastRow, int lastColumn)
    {
        if (row < 1 || column < 1 || lastRow < row || lastColumn < column)
        {
            throw new ArgumentOutOfRangeException(nameof(row), "Rows and columns start at 1 and the last cell may not lie before the first.");
        }

        _worksheet = worksheet;
        Row = row;
        Column = column;
        LastRow = lastRow;
        LastColumn = lastColumn;
    }

    public IWorksheet Worksheet => _worksheet;

    public int Row { get; }

    public int Column { get; }

    public int LastRow { get; }

    public int LastColumn { get; }

    public string AddressLocal => Row == LastRow && Column == LastColumn
        ? XlsxWriter.CellName(Row, Column)
        : XlsxWriter.CellName(Row, Column) + ":" + XlsxWriter.CellName(LastRow, LastColumn);

    public string Text
    {
        get => _worksheet.Cells.TryGetValue((Row, Column), out var value)
            ? Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty
            : string.Empty;
        set => SetAll(value);
    }

    public object Value2
    {
        get => _worksheet.Cells.TryGetValue((Row, Column), out var value) ? value : null;
        set => SetAll(value);
    }

    public IStyle CellStyle
    {
        get => _worksheet.CellStyles.TryGetValue((Row, Column), out var style) ? style : null;
        set
        {
            foreach (var cell in AllCells())
            {
                _worksheet.CellStyles[cell] = value;
            }
        }
    }

    private void SetAll(object value)
    {
        foreach (var cell in AllCells())
        {
            if (value is null || value is string { Length: 0 })
            {
                _worksheet.Cells.Remove(cell);
            }
            else
            {
                _worksheet.Cells[cell] = value;
            }
        }
    }

    private IEnumerable<(int, int)> AllCells()
    {
        for (var r = Row; r <= LastRow; r++)
        {
            for (var c = Column; c <= LastColumn; c++)
            {
                yield return (r, c);
            }
        }
    }
}
