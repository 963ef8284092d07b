// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Grids.ScrollAxis.RowColumnIndex: a cell position in a grid
// (row 0 is the header row); Empty when a point hits no cell.
namespace Syncfusion.UI.Xaml.Grids.ScrollAxis;

public struct RowColumnIndex : IEquatable<RowColumnIndex>
{
    public static readonly RowColumnIndex Empty = new(-1, -1);

    public RowColumnIndex(int rowIndex, int columnIndex)
    {
        RowIndex = rowIndex;
        ColumnIndex = columnIndex;
    }

    public int RowIndex { get; set; }

    public int ColumnIndex { get; set; }

    public bool IsEmpty => RowIndex < 0 || ColumnIndex < 0;

    public bool Equals(RowColumnIndex other) => RowIndex == other.RowIndex && ColumnIndex == other.ColumnIndex;

    public override bool Equals(object obj) => obj is RowColumnIndex other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(RowIndex, ColumnIndex);

    public override string ToString() => $"R{RowIndex}C{ColumnIndex}";
}
