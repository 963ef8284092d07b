/*
 * Maps an EGefaehrdungTyp value to a foreground brush for XAML bindings. It takes the colors for
 * Klein, Mittel and Gross from the application resources of the same suffix. Any other input gives
 * a transparent brush.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;


namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Converters;

public class GefaehrdungToForegroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        EGefaehrdungTyp gefaehrdung;

        // The is check matches only a boxed EGefaehrdungTyp. A boxed int with the same number
        // fails it and takes the transparent path.
        if (value is EGefaehrdungTyp)
            gefaehrdung = (EGefaehrdungTyp)value;
        else
            return new SolidColorBrush(Microsoft.UI.Colors.Transparent);

        switch (gefaehrdung)
        {
            case EGefaehrdungTyp.Mittel:
                // Each call builds a new brush from the resource color, which must be a
                // Windows.UI.Color or the cast throws.
                return new SolidColorBrush(
                    (Windows.UI.Color)Application.Current.Resources["SambesiRisikoGefaehrdungMittel"]);
            case EGefaehrdungTyp.Gross:
                return new SolidColorBrush(
                    (Windows.UI.Color)Application.Current.Resources["SambesiRisikoGefaehrdungGross"]);
            case EGefaehrdungTyp.Klein:
                return new SolidColorBrush(
                    (Windows.UI.Color)Application.Current.Resources["SambesiRisikoGefaehrdungKlein"]);
            // Catches any enum member or numeric value outside the three cases, such as a cast
            // int, so text bound this way becomes invisible.
            default:
                return new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
