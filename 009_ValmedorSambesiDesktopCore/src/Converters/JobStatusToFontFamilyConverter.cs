/*
 * Chooses the icon font for a job status from the application resources. OrderNotStarted uses the
 * FontAwesomeIconFont family and every other status uses the solid variant; non-status values give
 * DefaultFontFamily.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class JobStatusToFontFamilyConverter : IValueConverter
    {
        private const string DefaultFontFamily = "";
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is not EJobStatus jobStatus) return DefaultFontFamily;
            // The resources are looked up again on every call, and the as cast yields null if the
            // entry is not a FontFamily.
            return jobStatus == EJobStatus.OrderNotStarted
                ? Application.Current.Resources["FontAwesomeIconFont"] as FontFamily
                : Application.Current.Resources["FontAwesomeIconFontSolid"] as FontFamily;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
