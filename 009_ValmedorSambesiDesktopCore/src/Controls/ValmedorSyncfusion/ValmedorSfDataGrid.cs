namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

/// <summary>
/// The grid under the namespace the newer views use; it is the Core.Controls grid.
/// </summary>
public class ValmedorSfDataGrid : Controls.ValmedorSfDataGrid
{
}
