using System;

namespace Syncfusion.UI.Xaml.Calendar
{
	/// <summary>
	/// A calendar cell that spans a range of dates. The change notifications for StartDate and
	/// EndDate are separate from Date and do not run DateChanged.
	/// </summary>
	public class CalendarYearRangeItemInfo : CalendarItemInfo
    {
        #region Fields

        private DateTimeOffset startDate;
        private DateTimeOffset endDate;

        #endregion

        /// <summary>
        /// Gets or sets the Start Value of the Range
        /// </summary>
        public DateTimeOffset StartDate
        {
            get
            {
                return startDate;
            }

            set
            {
                if (value != startDate)
                {
                    startDate = value;
                    RaisePropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the End Value of the Range
        /// </summary>
        public DateTimeOffset EndDate
        {
            get
            {
                return endDate;
            }

            set
            {
                if (value != endDate)
                {
                    endDate = value;
                    RaisePropertyChanged("EndDate");
                }
            }
        }
    }
}
