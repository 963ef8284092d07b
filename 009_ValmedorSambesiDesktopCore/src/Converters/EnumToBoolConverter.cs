/*
 * Binds an enum property to a boolean by comparing the enum's name with the converter parameter,
 * and in ConvertBack parses that parameter back into EnumType when the value becomes true.
 */
using System;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class EnumToBoolConverter : IValueConverter
{
    /// <summary>
    /// Must be set for ConvertBack to produce a value; while it is null, ConvertBack returns null.
    /// </summary>
    public Type? EnumType { get; set; }

    public object? Convert(object? value, Type targetType, object parameter, string language)
    {
        if (value == null || parameter == null)
            return false;
            
        var str = value.ToString();
        var checkValue = parameter.ToString();
        // Compares names case-insensitively, so the value Aktiv with the parameter aktiv gives
        // true.
        return str!.Equals(checkValue!, StringComparison.InvariantCultureIgnoreCase);
    }
        
    public object? ConvertBack(object? value, Type targetType, object parameter, string language)
    {
        if (value == null || parameter == null)
            return null;
            
        var useValue = (bool)value;
        var targetValue = parameter.ToString();
        // Only a true value produces an enum; false returns null. Enum.Parse throws if the
        // parameter is neither a name nor a number of EnumType.
        if (useValue && EnumType is not null)
            return Enum.Parse(EnumType, targetValue!);
                
        return null;
    }    
}
