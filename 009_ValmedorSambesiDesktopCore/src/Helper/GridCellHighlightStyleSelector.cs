/*
 * Holds GridCell styles, built on first use, that set the cell background from an application
 * brush resource: one for a configurable highlight key and one for a fixed default key.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Core.Helper;

/// <summary>
/// Stellt Zellstyles mit Hervorhebungs- bzw. Standard-Hintergrund für Grid-Zellen bereit.
/// Über HighlightBrushResourceKey kann die Ressource für den Hervorhebungs-Hintergrund gesetzt werden.
/// </summary>
public class GridCellHighlightStyleSelector : StyleSelector
{
    private const string DefaultBrushResourceKey = "GridInputCellDefaultColorBrush";

    private Style _hightlightStyle;
    private Style _defaultStyle;

    /// <summary>
    /// While HighlightBrushResourceKey is null, CreateStyle returns null and nothing is cached, so
    /// each access tries again and a key set later still takes effect; once the style is built,
    /// later key changes are ignored.
    /// </summary>
    private Style HighlightStyle => _hightlightStyle ?? (_hightlightStyle = CreateStyle(HighlightBrushResourceKey));

    private Style DefaultStyle => _defaultStyle ?? (_defaultStyle = CreateStyle(DefaultBrushResourceKey));

    public string HighlightBrushResourceKey { get; set; }

    private static Style CreateStyle(string backgroundBrush)
    {
        if (backgroundBrush == null)
        {
            return null;
        }

        Style style = new Style(typeof(GridCell));
        // The brush is read from the application resources once, when the style is built, and not
        // for each cell.
        style.Setters.Add(new Setter(Control.BackgroundProperty, Application.Current.Resources[backgroundBrush]));

        return style;
    }
}
