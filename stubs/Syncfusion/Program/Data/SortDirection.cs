// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data.SortDirection: the direction of a sort column.
namespace Syncfusion.UI.Xaml.Data;

public enum SortDirection
{
    Ascending,
    Descending
}
