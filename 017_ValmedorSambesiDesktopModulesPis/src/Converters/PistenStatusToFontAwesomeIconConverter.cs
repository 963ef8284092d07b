/*
 * WinUI binding converter that turns an EPistenStatus into the icon string that SambesiIconHelper
 * supplies for it. It works one way only.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.Helper;
using System;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Converters;

public class PistenStatusToFontAwesomeIconConverter : IValueConverter
{
    private const string DefaultIcon = "";

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Any other value, null included, gets DefaultIcon instead of an exception, so a binding
        // with no status in its source still renders.
        if (value is not EPistenStatus eStatus)
        {
            return DefaultIcon;
        }
        return SambesiIconHelper.GetPistenStatusIcon(eStatus);
    }

    /// <summary>
    /// Only one-way bindings are supported; a TwoWay binding would throw here.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
