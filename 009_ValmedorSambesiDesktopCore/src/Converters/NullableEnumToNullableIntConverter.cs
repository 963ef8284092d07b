/*
 * Shows an enum or nullable enum as a nullable int for binding, and turns the value back into the
 * enum type the binding target declares.
 */
using System;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class NullableEnumToNullableIntConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return null;
        }

        Type valueType = value.GetType();
        if (valueType != null && valueType.IsEnum)
        {
            // The value goes through its name: for example, a value 3 named Foo becomes "Foo",
            // parses back to Foo and unboxes as the int 3. The unbox succeeds only for enums
            // backed by int.
            return (int)Enum.Parse(valueType, value.ToString()!);
        }

        throw new NotSupportedException("NullableEnumToNullableIntConverter can only convert from and to an enum");
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // Enum.Parse accepts numeric strings, so the int 3 becomes enum value 3 even when no
        // member is defined for it.
        if (targetType.IsEnum)
        {
            return Enum.Parse(targetType, value.ToString()!);
        }

        Type nullableEnumType = Nullable.GetUnderlyingType(targetType);
        if (nullableEnumType != null && nullableEnumType.IsEnum)
        {
            if (value != null)
            {
                return Enum.Parse(nullableEnumType, value.ToString()!);
            }

            return null;
        }

        throw new NotSupportedException("NullableEnumToNullableIntConverter can only convert from and to an enum");
    }
}
