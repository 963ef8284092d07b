/*
 * Turns a bound EKomponentenTyp into an icon glyph by passing it to
 * SambesiIconHelper.GetKomponentenTypIcon, which picks the glyph; any other input gets
 * DefaultIcon.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class KomponentenTypToIconConverter : IValueConverter
{
    private const string DefaultIcon = "";
    
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The type pattern also fails for null, so a cleared binding returns DefaultIcon and never
        // reaches the helper.
        if (value is not EKomponentenTyp komponentenTyp)
        {
            return DefaultIcon;
        }
        
        return Helper.SambesiIconHelper.GetKomponentenTypIcon(komponentenTyp);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
