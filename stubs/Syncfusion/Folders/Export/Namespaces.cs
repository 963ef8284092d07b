// Stand-in for the Syncfusion.UI.Xaml.Grids.Grouping namespace that folder 002 (ExcelDataGrid.cs) imports and uses nothing from.
namespace Syncfusion.UI.Xaml.Grids.Grouping
{
}
