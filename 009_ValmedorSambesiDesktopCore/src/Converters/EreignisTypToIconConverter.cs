/*
 * Binding converter from an event type to its icon, with the lookup done by SambesiIconHelper.
 * Values that are not an EEreignisTyp, null included, get DefaultIcon, and converting back throws.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class EreignisTypToIconConverter : IValueConverter
    {
        private const string DefaultIcon = "";
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is not EEreignisTyp ereignisTyp) return DefaultIcon;
            return SambesiIconHelper.GetEreignisTypIcon(ereignisTyp);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
