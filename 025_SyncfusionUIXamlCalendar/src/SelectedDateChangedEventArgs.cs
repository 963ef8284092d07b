using System;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Provides data for <see cref="SfCalendar.SelectedDateChanged"/> event to modify the date.
    /// </summary>
    public class SelectedDateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Either value may be null: the old one when nothing was selected before, and the new one
        /// when the selection is cleared.
        /// </summary>
        internal SelectedDateChangedEventArgs(DateTimeOffset? oldValue, DateTimeOffset? newValue)
        {
            OldDate = oldValue;
            NewDate = newValue;
        }

        /// <summary>
        /// Gets the newly changed selected date to notify changes.
        /// </summary>
        public DateTimeOffset? NewDate { get; }

        /// <summary>
        /// Gets the previously selected date to notify changes.
        /// </summary>
        public DateTimeOffset? OldDate { get; }
    }
}
