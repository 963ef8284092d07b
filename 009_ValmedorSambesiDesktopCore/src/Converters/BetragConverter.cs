/*
 * Converts amounts between int, decimal or double model properties and the double? that the
 * NumberBoxBetrag.Betrag binding expects. Convert widens to double?, and ConvertBack narrows back
 * to the property's type, treating nullable and non-nullable targets separately.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class BetragConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The binding target must be double?; any other target type throws instead of converting.
        if(targetType != typeof(double?))
            throw new ArgumentException("BetragConverter can only be used for NumberBoxBetrag.Betrag");

        // Null and unsupported source types become null.
        return value switch
        {
            int i => (double?)i,
            decimal d => (double?)d,
            double t => t,
            _ => null
        };
    }
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if(Nullable.GetUnderlyingType(targetType) != null)
        {
            // A value that is not a double becomes null here and is passed on as null to the
            // nullable targets; the int? cast truncates toward zero, so 2.9 becomes 2.
            var nullableValue = value as double?;
            if(targetType == typeof(double?))
                return nullableValue;
            if(targetType == typeof(int?))
                return (int?)nullableValue;
            if(targetType == typeof(decimal?))
                return (decimal?)nullableValue;
        }
        else
        {
            // A non-nullable target cannot hold null, so a missing or non-double value throws; the
            // int cast truncates, so -1.7 becomes -1, and a double outside decimal's range throws
            // OverflowException in the decimal cast.
            if(value is not double d)
                throw new ArgumentException($"Target-Type of {nameof(BetragConverter)}.ConvertBack is not nullable, but Value is null");
            if(targetType == typeof(double))
                return d;
            if(targetType == typeof(int))
                return (int)d;
            if(targetType == typeof(decimal))
                return (decimal)d;
        }

        // Target types other than int, double and decimal, nullable or not, return null.
        return null;
    }
}
