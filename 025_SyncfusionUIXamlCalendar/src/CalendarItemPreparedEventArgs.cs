using System;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Provides data for <see cref="SfCalendar.CalendarItemPrepared"/> event to modify the date.
    /// </summary>
    public class CalendarItemPreparedEventArgs : EventArgs
    {
        /// <summary>
        /// Passes the visual element and its data to CalendarItemPrepared handlers, so they can
        /// restyle a cell before it is shown.
        /// </summary>
        internal CalendarItemPreparedEventArgs(CalendarItem element, CalendarItemInfo info)
        {
            Element = element;
            ItemInfo = info;
        }

        /// <summary>
        /// Gets the element of calendar item that is being prepared.
        /// </summary>
        public CalendarItem Element { get; }

        /// <summary>
        /// Gets the calendar item info corresponding to the calendar item prepared.
        /// </summary>
        public CalendarItemInfo ItemInfo { get; }
    }
}
