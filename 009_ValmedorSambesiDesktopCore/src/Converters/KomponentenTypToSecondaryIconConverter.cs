/*
 * Works like KomponentenTypToIconConverter but asks
 * SambesiIconHelper.GetKomponentenTypSecondaryIcon, so a component type gets its secondary glyph;
 * input that is not an EKomponentenTyp gets DefaultIcon.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.IconFonts;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class KomponentenTypToSecondaryIconConverter : IValueConverter
    {
        private const string DefaultIcon = "";

        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Null, or an enum of another type, fails this pattern and returns before the helper
            // is called.
            if (value is not EKomponentenTyp komponentenTyp)
            {
                return DefaultIcon;
            }

            return SambesiIconHelper.GetKomponentenTypSecondaryIcon(komponentenTyp);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
