using Syncfusion.UI.Xaml.DataGrid;

using System.Reflection;

using Windows.Foundation;

namespace Valmedor.SambesiDesktop.Core.Extensions {

    public static class SfDataGridExtensions {

        /// <summary>
        /// Reads a non-public Syncfusion property by reflection, looked up once. If the name does
        /// not exist, this is null and GetVisualContainer returns null instead of throwing.
        /// </summary>
        public static readonly PropertyInfo VisualContainerPropertyInfo = typeof(SfDataGrid).GetProperty("VisualContainer", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Private Member in Syncfusion Datagrid welches die Size und den Container der Datagridlinien enthält;
        /// Wird unter anderem zur Bestimmung von MouseCoordinates und Zeilenheighten benoetigt.
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <returns></returns>
        public static VisualContainer? GetVisualContainer(this SfDataGrid dataGrid) {
            return VisualContainerPropertyInfo?.GetValue(dataGrid) as VisualContainer;
        }

        public static Point GetPointerPosition(this VisualContainer visualContainer, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs pointer) {
            // Null event args give the origin. Otherwise the position is relative to the visual
            // container, not to the grid.
            return pointer == null ? new Point(0, 0) : pointer.GetCurrentPoint(visualContainer).Position;
        }

        /// <summary>
        /// Writes RowIndex by reflection. If the property is not found, SetRowIndex does nothing.
        /// </summary>
        public static readonly PropertyInfo DataRowIndexPropertyInfo = typeof(DataRowBase).GetProperty(nameof(DataRowBase.RowIndex), BindingFlags.Instance | BindingFlags.Public);

        public static void SetRowIndex(this DataRowBase row, int rowIndex) {
            DataRowIndexPropertyInfo?.SetValue(row, rowIndex);
        }

    }

}
