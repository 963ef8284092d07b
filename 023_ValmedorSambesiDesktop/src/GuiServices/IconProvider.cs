/*
 * Builds FontIcon elements whose font family is looked up by key in the application's resources,
 * so both fonts must be defined there before any icon is made.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Makes font icons from the glyphs of the application's icon fonts (App.xaml resources).
/// </summary>
public class IconProvider : IIconProvider
{
    public FontIcon GetFontIcon(string glyph, double size, Brush foreground)
    {
        return new FontIcon
        {
            Glyph = glyph,
            FontSize = size,
            Foreground = foreground,
            FontFamily = GetFontFamily(IconFont.FontAwesome)
        };
    }

    public IconElement GetIconFromPath(string glyph, IconFont iconFont)
    {
        return new FontIcon
        {
            Glyph = glyph,
            FontFamily = GetFontFamily(iconFont)
        };
    }

    private static FontFamily GetFontFamily(IconFont iconFont)
    {
        // Any value other than FontAwesome falls back to the SambesiIconFont key.
        var key = iconFont == IconFont.FontAwesome ? "FontAwesomeIconFont" : "SambesiIconFont";
        return (FontFamily)Microsoft.UI.Xaml.Application.Current.Resources[key];
    }
}
