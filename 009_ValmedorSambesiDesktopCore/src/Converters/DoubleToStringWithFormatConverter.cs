using System.Globalization;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Formats a number with the format given as converter parameter (e.g. N2); without one it is shown as is.
/// </summary>
public class DoubleToStringWithFormatConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value switch
        {
            null => string.Empty,
            IFormattable number => number.ToString(parameter as string, CultureInfo.CurrentCulture),
            _ => value.ToString() ?? string.Empty
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return double.TryParse(value as string, NumberStyles.Number, CultureInfo.CurrentCulture, out var number) ? number : null!;
    }
}
