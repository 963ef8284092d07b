/*
 * Highlights due rows of a Syncfusion data grid with a row style that sets both the foreground and
 * the background from application brushes when the row's DTO reports IsFaellig.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Dto;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Ermöglicht das Setzen der Schrift- und Hintergrundfarbe wenn eine Entität fällig also IsFaellig = true ist.
/// </summary>
public class GridEntryFaelligStyleSelector : StyleSelector
{
    private readonly Style _inaktivStyle;

    public GridEntryFaelligStyleSelector()
    {
        // _inaktivStyle holds the style for due rows; both brushes are read once, at construction.
        _inaktivStyle = new Style(typeof(DataGridRowControl));
        _inaktivStyle.Setters.Add(new Setter(Control.ForegroundProperty, Application.Current.Resources["FaelligTextColorBrush"] as Brush));
        _inaktivStyle.Setters.Add(new Setter(Control.BackgroundProperty, Application.Current.Resources["FaelligRowBackgroundColorBrush"] as Brush));
    }

    protected override Style SelectStyleCore(object item, DependencyObject container)
    {
        if ((item as DataRowBase)?.RowData is IDtoWithIsFaelligProperty dto)
        {
            // Rows that are not due, and rows whose data lacks the interface, get null and keep
            // the default style.
            return dto.IsFaellig ? _inaktivStyle : null;
        }

        return default;
    }
}
