using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Visible when the dictionary holds the key given as converter parameter, collapsed otherwise.
/// </summary>
public class DictionaryHasKeyToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is IDictionary dictionary && parameter != null && dictionary.Contains(parameter)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
