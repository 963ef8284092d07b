// Stand-in for the Syncfusion.UI.Xaml.Grids event-args bases (GridHandledEventArgs, GridCancelEventArgs) and the
// Syncfusion.UI.Xaml.DataGrid types (GridViewDefinition, CoveredCellInfoCollection) that folder 002's Excel export options use.
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Grids
{
    public class GridHandledEventArgs : EventArgs
    {
        public GridHandledEventArgs(object? originalSender)
        {
            this.OriginalSender = originalSender;
        }

        public object OriginalSender { get; }

        public bool Handled { get; set; }
    }

    public class GridCancelEventArgs : EventArgs
    {
        public GridCancelEventArgs(object? originalSender)
        {
            this.OriginalSender = originalSender;
        }

        public object OriginalSender { get; }

        public bool Cancel { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.DataGrid
{
    /// <summary>The definition of a details (child) view of a grid row.</summary>
    public abstract class GridViewDefinition : DependencyObject
    {
    }

    /// <summary>The merged (covered) cell ranges of an exported sheet.</summary>
    public class CoveredCellInfoCollection
    {
    }
}
