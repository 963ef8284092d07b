/*
 * Shows inactive rows of a Syncfusion data grid in the inactive text brush by returning a row
 * style when the row's DTO has IsAktiv set to false.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Dto;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Ermöglicht das Setzen der Schriftfarbe wenn eine Entität nicht aktiv also IsAktiv = false ist.
/// </summary>
public class GridEntryAktivStyleSelector : StyleSelector
{
    private readonly Style _inaktivStyle;

    public GridEntryAktivStyleSelector()
    {
        // The brush is read once, when the selector is constructed, and shared by every row it
        // styles.
        _inaktivStyle = new Style(typeof(DataGridRowControl));
        _inaktivStyle.Setters.Add(new Setter(Control.ForegroundProperty, Application.Current.Resources["InactiveTextColorBrush"] as Brush));
    }

    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        if ((item as DataRowBase)?.RowData is IDtoWithIsAktivProperty dto)
        {
            // Active rows get null, which keeps the grid's default row style; rows whose data
            // lacks the interface get the same.
            return dto.IsAktiv ? null : _inaktivStyle;
        }

        return default;
    }
}
