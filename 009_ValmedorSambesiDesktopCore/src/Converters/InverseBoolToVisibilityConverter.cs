/*
 * Configures the generic bool converter with Collapsed as its first value and Visible as its
 * second.
 */
using Microsoft.UI.Xaml;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class InverseBoolToVisibilityConverter : GenericBoolConverter<Visibility>
{
    public InverseBoolToVisibilityConverter()
        : base(Visibility.Collapsed, Visibility.Visible)
    {
    }
}
