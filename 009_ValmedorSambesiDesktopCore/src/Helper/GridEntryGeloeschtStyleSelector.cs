/*
 * Chooses a grid row style from the row's data. Rows whose data reports IsGeloescht as true get
 * the foreground from the application's InactiveTextColorBrush resource. All other rows get null,
 * which keeps the default style.
 */
using Syncfusion.UI.Xaml.DataGrid;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valmedor.SambesiDesktop.Core.Helper;

public class GridEntryGeloeschtStyleSelector : StyleSelector
{
    private readonly Style _inaktivStyle;

    public GridEntryGeloeschtStyleSelector()
    {
        _inaktivStyle = new Style(typeof(DataGridRowControl));
        // The resource is read once, at construction; if it is missing or is not a Brush, the
        // setter gets a null foreground.
        _inaktivStyle.Setters.Add(new Setter(Control.ForegroundProperty, Application.Current.Resources["InactiveTextColorBrush"] as Brush));
    }

    protected override Style? SelectStyleCore(object? item, DependencyObject? container)
    {
        return (item as DataRowBase)?.RowData is Valmedor.SambesiBackend.Dto.Interfaces.IDtoWithIsGeloeschtProperty
        {
            IsGeloescht: true
        } ? _inaktivStyle : null;
    }
}
