// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid.VisualContainer: the panel that stacks a grid's rows
// and maps a point to the cell under it.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.DataGrid;

public class VisualContainer : Panel
{
    private readonly List<(double Top, double Bottom)> _rowBounds = new();

    /// <summary>Left edges of the columns (indent columns first) and the right edge of the last one.</summary>
    internal IReadOnlyList<double> ColumnEdges { get; set; } = Array.Empty<double>();

    public RowColumnIndex PointToCellRowColumnIndex(Point point, bool allowRowColumnIndexOutOfBounds)
    {
        var row = _rowBounds.FindIndex(b => point.Y >= b.Top && point.Y < b.Bottom);
        var column = -1;
        for (var i = 0; i + 1 < ColumnEdges.Count; i++)
        {
            if (point.X >= ColumnEdges[i] && point.X < ColumnEdges[i + 1])
            {
                column = i;
                break;
            }
        }

        if (allowRowColumnIndexOutOfBounds && row >= 0 && column < 0 && ColumnEdges.Count > 1 && point.X >= ColumnEdges[^1])
        {
            column = ColumnEdges.Count - 2;
        }

        return row < 0 || column < 0 ? RowColumnIndex.Empty : new RowColumnIndex(row, column);
    }

    /// <summary>The top of a row in the panel, or null when the row is not there.</summary>
    internal double? RowTop(int rowIndex) => rowIndex >= 0 && rowIndex < _rowBounds.Count ? _rowBounds[rowIndex].Top : null;

    public void InvalidateMeasureInfo()
    {
        InvalidateMeasure();
    }

    protected override Size MeasureOverride(Size availableSize)
    {
        double width = 0, height = 0;
        foreach (var child in Children)
        {
            child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            width = Math.Max(width, child.DesiredSize.Width);
            height += child.DesiredSize.Height;
        }

        return new Size(width, height);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
        _rowBounds.Clear();
        double top = 0;
        foreach (var child in Children)
        {
            var height = child.DesiredSize.Height;
            child.Arrange(new Rect(0, top, Math.Max(finalSize.Width, child.DesiredSize.Width), height));
            _rowBounds.Add((top, top + height));
            top += height;
        }

        return finalSize;
    }
}
