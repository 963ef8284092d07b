using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Helper;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Maps a job status to its colour through the shared colour helper. Values that are not an
/// EJobStatus, null included, get a transparent brush. Only Convert is supported.
/// </summary>
public class JobStatusToForegroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EJobStatus jobStatus)
        {
            return new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }

        return SambesiColorHelper.GetAufgabeDurchfuehrungStatusColor(jobStatus);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotSupportedException();
    }
}
