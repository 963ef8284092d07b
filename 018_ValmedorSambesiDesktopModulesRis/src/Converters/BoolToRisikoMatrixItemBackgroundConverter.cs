/*
 * Turns a bound bool into a background brush for a matrix item: true gives the SambesiBlue
 * resource color, while false, null or any non-bool value gives the SambesiRisikoMatrixItem color.
 * ConvertBack throws, so the binding can only be one-way.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;


namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Converters;

public class BoolToRisikoMatrixItemBackgroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        bool ausgewaehlt;

        if (value is bool)
            ausgewaehlt = (bool)value;
        else
            return new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiRisikoMatrixItem"]);

        if (!ausgewaehlt)
            return new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiRisikoMatrixItem"]);

        return new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiBlue"]);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
