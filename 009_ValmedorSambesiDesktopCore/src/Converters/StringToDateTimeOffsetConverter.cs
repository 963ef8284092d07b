/*
 * Parses strings into DateTimeOffset and formats them back, returning null for values of any other
 * type.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class StringToDateTimeOffsetConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not string dateTimeOffsetString)
        {
            return null;
        }

        // Parse uses the current culture and throws on text it cannot read.
        return DateTimeOffset.Parse(dateTimeOffsetString);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is not DateTimeOffset dateTimeOffset)
        {
            return null;
        }

        // The default format also depends on the current culture, so round trips need the same
        // culture.
        return dateTimeOffset.ToString();
    }
}
