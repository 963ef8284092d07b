/*
 * Base for converters that map a bool to one of two T values fixed in the constructor, and that
 * map a T back to bool by equality with the true value.
 */
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Converters;

public abstract class GenericBoolConverter<T> : IValueConverter
{
    protected GenericBoolConverter(T trueValue, T falseValue)
    {
        True = trueValue;
        False = falseValue;
    }
    public T True { get; }
    public T False { get; }
    public virtual object? Convert(object? value, Type targetType, object parameter, string language)
    {
        // Only a boxed true selects True; false, null and non-bool values all give False.
        return value is bool b && b ? True : False;
    }
    public virtual object? ConvertBack(object? value, Type targetType, object parameter, string language)
    {
        // A value that is not a T, or is not equal to True under the default comparer, converts
        // back to false.
        return value is T arg ? EqualityComparer<T>.Default.Equals(arg, True) : false;
    }
}
