/*
 * Binding converter from an event status to its icon, with the lookup done by SambesiIconHelper.
 * Values that are not an EEreignisStatus, null included, get DefaultIcon, and converting back
 * throws.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class EreignisStatusToIconConverter : IValueConverter
    {
        private const string DefaultIcon = "";
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is not EEreignisStatus ereignisStatus) return DefaultIcon;
            return SambesiIconHelper.GetEreignisStatusIcon(ereignisStatus);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
