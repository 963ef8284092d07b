using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// A checked toggle button shows its icon in the accent colour, an unchecked one in the normal text colour.
/// </summary>
public class IsAppBarToggleButtonCheckedToForegroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var key = value is true ? "AccentTextFillColorPrimaryBrush" : "TextFillColorPrimaryBrush";
        return Application.Current.Resources[key];
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
