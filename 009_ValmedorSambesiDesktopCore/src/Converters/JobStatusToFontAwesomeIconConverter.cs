/*
 * Turns a job status into an icon string through the icon helper for one-way bindings. Input that
 * is not a job status, including null, gets the default icon.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Helper;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class JobStatusToFontAwesomeIconConverter : IValueConverter
{
    private const string DefaultIcon = "";

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EJobStatus jobStatus)
        {
            return DefaultIcon;
        }

        return SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(jobStatus);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // An icon cannot be mapped back to a status, so a two-way binding fails here.
        throw new NotSupportedException();
    }
}
