// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Grids.ColumnResizingReason: the step of a column resize drag.
namespace Syncfusion.UI.Xaml.Grids;

public enum ColumnResizingReason
{
    Started,
    Resizing,
    Finished
}
