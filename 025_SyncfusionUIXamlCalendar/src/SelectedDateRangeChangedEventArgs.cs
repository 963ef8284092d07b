using System;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Provides data for <see cref="SfCalendar.SelectedDateRangeChanged"/> event to modify the date.
    /// </summary>
    public class SelectedDateRangeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// A null range yields null start and end values. Handlers therefore see no selection the
        /// same way as a range with no dates set.
        /// </summary>
        internal SelectedDateRangeChangedEventArgs(DateTimeOffsetRange oldrange, DateTimeOffsetRange newrange)
        {
            if (oldrange != null)
            {
                RangeStartOldValue = oldrange.StartDate;
                RangeEndOldValue = oldrange.EndDate;
            }
            else
            {
                RangeStartOldValue = null;
                RangeEndOldValue = null;
            }

            if (newrange != null)
            {
                RangeStartNewValue = newrange.StartDate;
                RangeEndNewValue = newrange.EndDate;
            }
            else
            {
                RangeStartNewValue = null;
                RangeEndNewValue = null;
            }
        }

        /// <summary>
        /// Gets the previously selected StartDate of the Range.
        /// </summary>
        public DateTimeOffset? RangeStartOldValue { get; }

        /// <summary>
        /// Gets the newly selected StartDate of the Range.
        /// </summary>
        public DateTimeOffset? RangeStartNewValue { get; }

        /// <summary>
        /// Gets the previously selected EndDate of the Range.
        /// </summary>
        public DateTimeOffset? RangeEndOldValue { get; }

        /// <summary>
        /// Gets the newly selected EndDate of the Range.
        /// </summary>
        public DateTimeOffset? RangeEndNewValue { get; }
    }
}
