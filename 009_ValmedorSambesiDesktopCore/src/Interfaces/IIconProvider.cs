using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valmedor.SambesiDesktop.Core.Interfaces
{
    /// <summary>
    /// The icon fonts the application ships.
    /// </summary>
    public enum IconFont
    {
        FontAwesome,
        FluentSystemIcons
    }

    /// <summary>
    /// Creates icons from glyphs of the application's icon fonts.
    /// </summary>
    public interface IIconProvider
    {
        FontIcon GetFontIcon(string glyph, double size, Brush foreground);

        IconElement GetIconFromPath(string glyph, IconFont iconFont);
    }
}
