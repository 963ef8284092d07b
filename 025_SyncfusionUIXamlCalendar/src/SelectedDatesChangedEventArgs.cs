using System;
using System.Collections.Generic;


namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Provides data for <see cref="SfCalendar.SelectedDateChanged"/> event to modify the date.
    /// </summary>
    public class SelectedDatesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The lists are stored as they are passed in, without copying. Callers should not change
        /// them after raising the event.
        /// </summary>
        internal SelectedDatesChangedEventArgs(IReadOnlyList<DateTimeOffset> addedDates, IReadOnlyList<DateTimeOffset> removedDates)
        {
            this.AddedDates = addedDates;
            this.RemovedDates = removedDates;
        }

        /// <summary>
        /// Gets the newly changed selected dates to notify changes.
        /// </summary>
        public IReadOnlyList<DateTimeOffset> AddedDates { get; }

        /// <summary>
        /// Gets the previously selected dates to notify changes.
        /// </summary>
        public IReadOnlyList<DateTimeOffset> RemovedDates { get; }
    }
}
