using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

/// <summary>
/// A row above a grid that holds the command elements and controls a view places there itself.
/// </summary>
public sealed class GridCommandBar : StackPanel
{
    public GridCommandBar()
    {
        Orientation = Orientation.Horizontal;
        Spacing = 8;
    }
}
