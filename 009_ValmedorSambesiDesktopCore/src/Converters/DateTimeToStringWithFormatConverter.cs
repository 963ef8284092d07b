using System.Globalization;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Formats a date and time with the format given as converter parameter (e.g. f); without one as short date and
/// time (g). A missing date is shown empty.
/// </summary>
public class DateTimeToStringWithFormatConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is IFormattable dateTime
            ? dateTime.ToString(parameter as string ?? "g", CultureInfo.CurrentCulture)
            : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
