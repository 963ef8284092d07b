/*
 * Maps an EAnlagenKnotenTyp to its icon font key, both as a binding converter and through a static
 * method that the node DTO converters call directly; conversion only works one way.
 */
using System;

using Microsoft.UI.Xaml.Data;

using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class AnlagenKnotenTypToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is EAnlagenKnotenTyp anlagenKnotenTyp
            ? Convert(anlagenKnotenTyp)
            : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Each of the four node types has its own key; any other enum value, such as a number cast to
    /// EAnlagenKnotenTyp, yields an empty string.
    /// </summary>
    public static string Convert(EAnlagenKnotenTyp anlagenKnotenTyp)
    {
        return anlagenKnotenTyp switch
        {
            EAnlagenKnotenTyp.Anlage               => SambesiIconFontKeys.Anlage,
            EAnlagenKnotenTyp.Anlagenteil          => SambesiIconFontKeys.Anlagenteil,
            EAnlagenKnotenTyp.Komponentengruppe    => SambesiIconFontKeys.Komponentengruppe,
            EAnlagenKnotenTyp.Komponente           => SambesiIconFontKeys.Komponente,
            _ => string.Empty
        };
    }
}
