// Stand-in holders for two namespaces that first-commit tree view files (026) import but call nothing of:
// Syncfusion.UI.Xaml.TreeView.Helpers (LinearLayout.cs) and Syncfusion.UI.Xaml.Grids.Utility (SfTreeView.cs).
namespace Syncfusion.UI.Xaml.TreeView.Helpers
{
    internal static class TreeViewHelpers
    {
    }
}

namespace Syncfusion.UI.Xaml.Grids.Utility
{
    internal static class GridsUtility
    {
    }
}
