/*
 * Converts a double pixel count to a fixed-pixel GridLength and back to its Value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class PixelsToGridLengthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The value must be a boxed double; an int or null makes the cast throw. For example,
        // 120.0 becomes a 120-pixel length.
        return new GridLength((double)value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return ((GridLength)value).Value;
    }
}
