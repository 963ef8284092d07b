/*
 * Converts decimal? model values to double? for controls and back again, keeping null as null in
 * both directions.
 */
using System;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class NullableDecimalToNullableDoubleConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value != null ? System.Convert.ToDouble(value) : default(double?);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // Convert.ToDecimal rounds a double to 15 significant digits, so 0.1 comes back as 0.1m.
        return value != null ? System.Convert.ToDecimal(value) : default(decimal?);
    }
}
