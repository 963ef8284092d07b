/*
 * Picks the brush for a limit-status icon by looking up a Color in the application resources for
 * each EGrenzwertStatus and wrapping it in a new SolidColorBrush on every call. Null, other types
 * and unlisted status values get a transparent brush.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters.Messwerte;

public class GrenzwertStatusToIconColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EGrenzwertStatus grenzwertStatus)
        {
            return new SolidColorBrush(Colors.Transparent);
        }
        
        // Min and max violations share one resource key, and so do min and max warnings, so the
        // colour shows severity but not direction. Each resource must hold a Windows.UI.Color,
        // because a stored brush would make the cast throw InvalidCastException.
        return grenzwertStatus switch
        {
            EGrenzwertStatus.MessungImGrenzbereich => new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiGrenzwertStatusKeineGrenzwertueberschreitung"]),
            EGrenzwertStatus.GrenzwertMaxUeberschritten => new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiGrenzwertStatusGrenzwertueberschreitung"]),
            EGrenzwertStatus.GrenzwertMinUnterschritten => new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiGrenzwertStatusGrenzwertueberschreitung"]),
            EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten => new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiGrenzwertStatusGrenzwertWarnung"]),
            EGrenzwertStatus.GrenzwertWarnungMinUnterschritten => new SolidColorBrush((Windows.UI.Color)Application.Current.Resources["SambesiGrenzwertStatusGrenzwertWarnung"]),
            _ => new SolidColorBrush(Colors.Transparent)
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
