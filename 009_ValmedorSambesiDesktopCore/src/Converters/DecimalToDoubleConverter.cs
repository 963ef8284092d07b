using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// decimal (nullable) to double for controls that show doubles, and back.
/// </summary>
public class DecimalToDoubleConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is decimal number ? (double)number : double.NaN;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return value is double number && !double.IsNaN(number) ? (decimal)number : null!;
    }
}
