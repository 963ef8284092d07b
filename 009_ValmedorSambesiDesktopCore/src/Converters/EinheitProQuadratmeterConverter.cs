using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Turns a unit (e.g. the currency CHF) into the unit per square metre (CHF/m²); no unit stays empty.
/// </summary>
public class EinheitProQuadratmeterConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is string einheit && einheit.Length > 0 ? $"{einheit}/m²" : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
