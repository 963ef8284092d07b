using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// Members the views set under other names than the grid's own, and the sum toggle of the Summe element.
/// </summary>
public partial class ValmedorSfDataGrid
{
    private ObservableCollection<GridSummaryRow>? _hiddenTableSummaryRows;

    /// <summary>
    /// The elements of the grid's command bar (the primary command bar elements).
    /// </summary>
    public ObservableCollection<ICommandBarElement> CommandBarElements => PrimaryCommandBarElements;

    /// <summary>
    /// The context menu of the grid's records (the grid's context flyout).
    /// </summary>
    public FlyoutBase RecordContextFlyout
    {
        get => ContextFlyout;
        set => ContextFlyout = value;
    }

    /// <summary>
    /// The elements of the grid's command bar (the primary command bar elements).
    /// </summary>
    public ObservableCollection<ICommandBarElement> GridCommandBarElements => PrimaryCommandBarElements;

    /// <summary>
    /// The grid's columns.
    /// </summary>
    public Columns GridColumns => Columns;

    /// <summary>
    /// The context menu of the grid's records (the grid's context flyout).
    /// </summary>
    public FlyoutBase RecordContextMenu
    {
        get => ContextFlyout;
        set => ContextFlyout = value;
    }

    /// <summary>
    /// The context menu of the grid's records (the grid's context flyout).
    /// </summary>
    public FlyoutBase GridContextFlyout
    {
        get => ContextFlyout;
        set => ContextFlyout = value;
    }

    /// <summary>
    /// The context menu of the grid's records (the grid's context flyout).
    /// </summary>
    public FlyoutBase FlyoutBase
    {
        get => ContextFlyout;
        set => ContextFlyout = value;
    }

    /// <summary>
    /// True while the sum rows are shown.
    /// </summary>
    public bool IsSummeActive => _hiddenTableSummaryRows is null;

    /// <summary>
    /// Hides the sum rows, or shows them again.
    /// </summary>
    public void ToggleSumme()
    {
        if (_hiddenTableSummaryRows is null)
        {
            _hiddenTableSummaryRows = TableSummaryRows ?? new ObservableCollection<GridSummaryRow>();
            TableSummaryRows = new ObservableCollection<GridSummaryRow>();
        }
        else
        {
            TableSummaryRows = _hiddenTableSummaryRows;
            _hiddenTableSummaryRows = null;
        }
    }
}
