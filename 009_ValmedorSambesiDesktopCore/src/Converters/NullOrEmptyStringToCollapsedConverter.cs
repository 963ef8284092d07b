/*
 * Hides an element whose bound text is missing.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Collapsed for a null or empty text, visible otherwise.
/// </summary>
public class NullOrEmptyStringToCollapsedConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Because of the as cast, non-string values count as null and also collapse.
        return string.IsNullOrEmpty(value as string) ? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
