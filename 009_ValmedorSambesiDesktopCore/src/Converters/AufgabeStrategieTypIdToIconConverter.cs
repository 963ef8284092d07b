/*
 * Maps a maintenance task's strategy type to its icon font key for one-way XAML bindings, since
 * ConvertBack throws.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;
public class AufgabeStrategieTypIdToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        EAufgabeStrategieTyp aufgabeStrategieTyp;
        // Only a boxed EAufgabeStrategieTyp passes this type test; null, or an int holding the
        // same number, yields an empty string.
        if(value is EAufgabeStrategieTyp)
            aufgabeStrategieTyp = (EAufgabeStrategieTyp)value;
        else return string.Empty;

        // Each of the six named strategies has its own key; any other enum value, such as a cast
        // number with no member, also yields an empty string.
        return aufgabeStrategieTyp switch
        {
            EAufgabeStrategieTyp.Zeitorientiert => SambesiIconFontKeys.ZeitorientierteAufgabe,
            EAufgabeStrategieTyp.Zustandsorientiert => SambesiIconFontKeys.ZustandsorientierteAufgabe,
            EAufgabeStrategieTyp.Ereignisorientiert => SambesiIconFontKeys.EreignisorientierteAufgabe,
            EAufgabeStrategieTyp.Einmalig => SambesiIconFontKeys.EinmaligeAufgabe,
            EAufgabeStrategieTyp.Massnahme => SambesiIconFontKeys.Massnahme,
            EAufgabeStrategieTyp.ZeitUndZustandsorientiert => SambesiIconFontKeys.ZeitZustandsorientierteAufgabe,
            _ => string.Empty
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
