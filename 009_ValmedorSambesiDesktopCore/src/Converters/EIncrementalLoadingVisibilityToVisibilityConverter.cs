/*
 * Shows an element only for the one loading state named in its converter parameter.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Visible when the loading state equals the member named by the converter parameter.
/// </summary>
public class EIncrementalLoadingVisibilityToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The parameter is parsed by member name, case-sensitively. A null or unknown name fails
        // the parse and gives Collapsed, as does a value that is not an
        // EIncrementalLoadingVisibility.
        return value is EIncrementalLoadingVisibility visibility
               && Enum.TryParse(parameter?.ToString(), out EIncrementalLoadingVisibility shownFor)
               && visibility == shownFor
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // One-way only; a two-way binding throws.
        throw new NotImplementedException();
    }
}
