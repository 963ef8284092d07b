/*
 * Shows content only when the bound navigation item's Tag equals the converter parameter, with
 * both compared as strings. Any other value collapses.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class NavigationViewContentVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not NavigationViewItem navigationViewItem)
        {
            return Visibility.Collapsed;
        }

        // For example, Tag "Settings" with parameter "Settings" gives Visible; a null parameter
        // gives null, which never equals the Tag string, so the content collapses.
        return navigationViewItem.Tag.ToString() == parameter?.ToString() ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotSupportedException();
    }
}
