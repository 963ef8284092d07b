// Stand-in for Syncfusion's DateTimeOffsetRange (Syncfusion.UI.Xaml.Calendar), as the first-commit calendar (025) uses it.
namespace Syncfusion.UI.Xaml.Calendar
{
    using System;

    /// <summary>A date range with an optional start and end.</summary>
    public class DateTimeOffsetRange
    {
        public DateTimeOffsetRange(DateTimeOffset? startDate, DateTimeOffset? endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public DateTimeOffset? StartDate { get; set; }

        public DateTimeOffset? EndDate { get; set; }
    }
}
