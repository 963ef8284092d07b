using System;
using Windows.UI;
using Windows.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Converts whether date is blackout or not to TextDecorations for rendering the strike through.
    /// </summary>
    public class BlackoutDateToTextStrikethroughConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // The value must be a bool; null or any other type throws when it is cast.
            if ((bool)value)
            {
                return TextDecorations.Strikethrough;
            }
            else
            {
                return TextDecorations.None;
            }
        }

        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // Returns the decoration unchanged rather than turning it back into a bool.
            return value;
        }
    } 
}
