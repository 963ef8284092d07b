using System.Globalization;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Shows an amount with two decimals and the euro sign, in the current culture's number format; a missing amount
/// is shown empty.
/// </summary>
public class EuroFormatConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is IFormattable betrag
            ? $"{betrag.ToString("N2", CultureInfo.CurrentCulture)} €"
            : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
