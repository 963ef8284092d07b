/*
 * Hides an element while its bound value is null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Collapsed for null, visible for any value.
/// </summary>
public class NullToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Any non-null value is visible, including an empty string, false or 0.
        return value == null ? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
