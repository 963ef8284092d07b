using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Converters;

/// <summary>
/// The settlement toggle: on means the settlement is finished (Abgeschlossen), off that it is still
/// being worked on (InBearbeitung, the status every opened settlement gets).
/// </summary>
public class AbwicklungsstatusToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is EAbwicklungStatusTyp.Abgeschlossen;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return value is true ? EAbwicklungStatusTyp.Abgeschlossen : EAbwicklungStatusTyp.InBearbeitung;
    }
}
