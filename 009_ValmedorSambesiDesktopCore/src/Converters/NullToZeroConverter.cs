using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Shows a missing number as 0; a selected 0 goes back as null (nothing chosen).
/// </summary>
public class NullToZeroConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value ?? 0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return value is 0 ? null! : value;
    }
}
