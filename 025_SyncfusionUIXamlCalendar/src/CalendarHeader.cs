/*
 * A content control whose default style is looked up by its own type.
 */
using Microsoft.UI.Xaml.Controls;

namespace Syncfusion.UI.Xaml.Calendar
{
    public class CalendarHeader : ContentControl
    {
        public CalendarHeader()
        {
            DefaultStyleKey = typeof(CalendarHeader);
        }
    }
}
