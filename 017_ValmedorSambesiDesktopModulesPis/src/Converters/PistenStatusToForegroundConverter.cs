/*
 * One-way WinUI converter that turns an EPistenStatus into the foreground value from
 * SambesiColorHelper. Any other value gets a transparent brush.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Converters;

public class PistenStatusToForegroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EPistenStatus eStatus)
        {
            // The brush is transparent, so a row or cell without a valid status draws invisible
            // text instead of failing the binding.
            return new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }
        return SambesiColorHelper.GetPistenStatusColor(eStatus);
    }

    /// <summary>
    /// The converter has no reverse mapping, so a TwoWay binding would throw here.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
