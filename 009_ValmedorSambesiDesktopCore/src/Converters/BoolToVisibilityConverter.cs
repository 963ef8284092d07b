using Microsoft.UI.Xaml;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// True shows the element, false or a non-bool collapses it.
/// </summary>
public class BoolToVisibilityConverter : GenericBoolConverter<Visibility>
{
    public BoolToVisibilityConverter() : base(Visibility.Visible, Visibility.Collapsed)
    {
    }
}
