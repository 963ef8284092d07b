/*
 * Converts between an enum value and its integer, with the enum Type passed as the converter
 * parameter; on the way back, zero is treated as no value.
 */
using System;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class EnumToIntConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var intValue = 0;
        // Without a Type parameter or with a null value the result is 0; parsing goes through the
        // value's text.
        if (parameter is Type enumType && value != null)
            intValue = (int)Enum.Parse(enumType, value.ToString() ?? string.Empty);
        return intValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // 0 maps back to null, so it cannot stand for a real enum member; a missing Type parameter
        // also returns null.
        if (value == null || (int)value == 0)
            return null;
        
        Enum? enumValue = null;
        if (parameter is Type enumType)
            enumValue = (Enum)Enum.Parse(enumType, value.ToString() ?? string.Empty);
        
        return enumValue;
    }
}
