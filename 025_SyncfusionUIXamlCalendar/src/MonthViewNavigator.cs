/*
 * Runs the month display mode of the calendar, where each grid cell is one day. It moves keyboard
 * focus by days or months and skips over blackout dates for arrow keys. It aligns
 * NavigatorState.Origin to the configured first day of the week before the first of the focused
 * month, and computes the leading and trailing blank counts used when min/max limits cut the grid
 * short. SetView has to run first so monthView and the layout's navigator link are set. Dates
 * holds the shown day items that selection and text refreshes walk over. NavigateToParentView
 * switches to Year mode.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.UI.Xaml.Editors;


namespace Syncfusion.UI.Xaml.Calendar
{
    internal class MonthViewNavigator : NavigatorBase, IDisposable
    {
        /// <summary>
        /// The day items in the grid. SetDisplayDate and the refresh loops read it, so it must not
        /// be used after Dispose.
        /// </summary>
        internal ObservableCollection<CalendarItemInfo> Dates { get;private set; }

        CalendarItemsLayout monthView;

        public MonthViewNavigator()
        {
            Dates = new ObservableCollection<CalendarItemInfo>();
        }

        /// <summary>
        /// Clears the items and drops the state and layout references. Later calls that touch Dates
        /// or NavigatorState would hit null.
        /// </summary>
        public void Dispose()
        {
            if (Dates != null)
            {
                Dates.Clear();
                Dates = null;
            }
            if (this.NavigatorState != null)
            {
                this.NavigatorState = null;
            }
            if (this.monthView != null)
            {
                this.monthView = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stores the layout, registers this navigator on it and puts it in Month mode, in that
        /// order.
        /// </summary>
        internal void SetView(CalendarItemsLayout month)
        {   
            monthView = month;
            monthView.SetNavigator(this);
            monthView.SetView(CalendarDisplayMode.Month);
        }

        /// <summary>
        /// Forwards the date to NavigatorState only if no shown day item equals it. displayDate
        /// must have a value.
        /// </summary>
        protected internal override void SetDisplayDate(DateTimeOffset? displayDate,CalendarHeaderInfo headerInfo)
        {
            if (!Dates.Any((date) => date.Date.IsEqualTo(displayDate.Value)))
            {
                NavigatorState.SetDisplayDate(displayDate.Value, headerInfo);
            }
        }

        /// <summary>
        /// For arrow keys, the target is first tested against the active navigator's blackout dates
        /// using a plain AddDays. A blocked target is handed to GetKeyBoardFocusedDate to keep
        /// stepping. Paging moves cellCount months.
        /// </summary>
        protected internal override DateTimeOffset? GetNavigationDate(DateTimeOffset current, Windows.System.VirtualKey key)
        {
            int cellCount = this.GetCellCount(key);
            int day, month, year, count;

            switch (key)
            {
                case Windows.System.VirtualKey.Left:
                case Windows.System.VirtualKey.Up:
                case Windows.System.VirtualKey.Right:
                case Windows.System.VirtualKey.Down:
                    if (NavigatorState.ActiveNavigator.IsBlackOutDate(current.AddDays(cellCount)))
                    {
                        return GetKeyBoardFocusedDate(current.AddDays(cellCount), key);
                    }
                    return this.AddDays(current, cellCount, out count, false, false);
                case Windows.System.VirtualKey.PageUp:
                case Windows.System.VirtualKey.PageDown:
                    return this.AddMonths(current, cellCount, out count, false, false);
                // Day arithmetic uses SysCalendar, so month length follows that calendar. On day
                // 17 of a 30-day month, Home adds 1-17 = -16 (to day 1) and End adds 30-17 = 13
                // (to day 30).
                case Windows.System.VirtualKey.Home:
                case Windows.System.VirtualKey.End:
                    day = NavigatorState.SysCalendar.GetDayOfMonth(current.Date);
                    month = NavigatorState.SysCalendar.GetMonth(current.Date);
                    year = NavigatorState.SysCalendar.GetYear(current.Date);
                    day = (key == Windows.System.VirtualKey.Home) ? 1 - day : NavigatorState.SysCalendar.GetDaysInMonth(year, month) - day;
                    return this.AddDays(current, day, out count, false, false);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Moves count days from Origin. Position is the zero-based day of the month, so the 1st
        /// gives 0.
        /// </summary>
        protected internal override void CalculateDateAndPosition(ref DateTimeOffset origin, ref int position, int count)
        {
            int days;
            origin = this.AddDays(NavigatorState.Origin, count, out days, systemLimit: true);
            position = NavigatorState.SysCalendar.GetDayOfMonth(origin.Date) - 1;
        }

        /// <summary>
        /// An Origin after day 1 means the grid opens with trailing days of the previous month.
        /// Segment then becomes 1 if the focus is on Origin and 0 otherwise; on day 1 it is left as
        /// passed.
        /// </summary>
        protected internal override void ToggleOutOfScope(ref int segment)
        {
            if (NavigatorState.SysCalendar.GetDayOfMonth(NavigatorState.Origin.Date) > 1)
            {
                segment = NavigatorState.FocusedOrigin.IsEqualTo(NavigatorState.Origin) ? 1 : 0;
            }
        }

        protected internal override string GetHeaderDisplayText()
        {
            return NavigatorState.GetLocalizedText(NavigatorState.FocusedOrigin, null, NavigatorState.Calendar.MonthHeaderFormat);
        }

        protected internal override void UpdateRangeSelection()
        {
            foreach (CalendarItemInfo info in Dates)
            {
                this.UpdateRangeSelection(info);
            }
        }

        protected internal override void UpdateItemDisplayText()
        {
            foreach (CalendarItemInfo info in Dates)
            {
                this.UpdateItemDisplayText(info);
            }
        }

        protected internal override CalendarItemsLayout GetView()
        {
            return monthView;
        }

        /// <summary>
        /// Six or more rows show a whole month, so the focused month moves by one. Five rows page
        /// by only four rows of days (28 with 7 columns), so one row stays in view. Fewer rows page
        /// by a full screen of days from Origin at row 0.
        /// </summary>
        protected internal override void ScrollNext(bool down)
        {
            int offset= down ? 1 : -1, dayCount;
            if (monthView.RowCount >= 6)
            {
                this.ScrollToView(this.AddMonths(NavigatorState.FocusedOrigin, offset, out dayCount));
            }
            else if (monthView.RowCount == 5)
            {
                this.ScrollToRow(this.AddDays(NavigatorState.Origin, (4 * monthView.ColumnCount * offset), out dayCount), 0);
            }
            else
            {
                this.ScrollToRow(AddDays(NavigatorState.Origin, (monthView.RowCount * monthView.ColumnCount * offset), out dayCount), 0);
            }
        }

        /// <summary>
        /// First snaps to day 1. For the 17th, n is 16. Origin then steps back to the first day of
        /// the week. If the 1st is a Wednesday (3) and weeks start on Sunday (0), it moves 3 days
        /// back. If it is a Sunday and weeks start on Monday, -1 wraps to 6 using the column count.
        /// Unlike the year views, the first-of-month date (not the requested one) goes to the base
        /// ScrollToView.
        /// </summary>
        protected internal override void ScrollToView(DateTimeOffset offset)
        {
            DateTimeOffset temp = offset;
            int n = NavigatorState.SysCalendar.GetDayOfMonth(offset.Date) - 1;
            int outOfRangeCount;
            NavigatorState.FocusedOrigin = offset = this.AddDays(offset, -n, out outOfRangeCount);
            n = (int)offset.DayOfWeek - (int)NavigatorState.GetFirstDayOfWeek();
            if (n < 0 && monthView != null)
            {
                n = n + monthView.ColumnCount;
            }
            NavigatorState.Origin = this.AddDays(NavigatorState.FocusedOrigin, -n, out outOfRangeCount);
            // Grids of five rows or fewer cannot always show a whole month, so UpdateOrigin also
            // receives the originally requested date.
            if ((monthView != null) && (monthView.RowCount <= 5))
            {
                UpdateOrigin(temp, monthView.ColumnCount);
            }
            base.ScrollToView(offset);
        }

        /// <summary>
        /// A single date matches when IsEqualTo holds against the item date. A null date gives
        /// false.
        /// </summary>
        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffset? date)
        {
            if (date != null && date.Value.IsEqualTo(info.Date))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Out of limits when the item date is before the min date or after the max date, as judged
        /// by IsLesserThan and IsGreaterThan.
        /// </summary>
        protected internal override bool IsBeyondMinMaxDate(CalendarItemInfo info)
        {
            DateTimeOffset minDate = GetMinDate(false);
            DateTimeOffset maxDate = GetMaxDate(false);
            if (info.Date.IsLesserThan(minDate) || info.Date.IsGreaterThan(maxDate))
            {
                return true;
            }
            return false;
        }

        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffsetCollection dates)
        {
            if (dates != null && dates.Count > 0 && dates.Any((date) => date.IsEqualTo(info.Date)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the year views, the else branch does not require state to be None. If the end
        /// does not match, a true IsInRange result replaces a Start state with InRange.
        /// </summary>
        protected internal override RangeSelectionState GetRangeSelectionState(CalendarItemInfo info)
        {
            RangeSelectionState state = RangeSelectionState.None;
            DateTimeOffsetRange range = NavigatorState.Calendar.SelectedRange;
            if (range != null)
            {
                if (range.StartDate != null && info.Date.IsEqualTo(range.StartDate.Value))
                {
                    state = RangeSelectionState.Start;
                }

                if (range.EndDate != null && info.Date.IsEqualTo(range.EndDate.Value))
                {
                    state = (state == RangeSelectionState.None) ? RangeSelectionState.End : RangeSelectionState.StartAndEnd;
                }
                else
                {
                    state = info.Date.IsInRange(range, false) ? RangeSelectionState.InRange : state;
                }
            }
            return state;
        }

        /// <summary>
        /// Opens Year mode at the focused month, passing the header control along.
        /// </summary>
        protected internal override void NavigateToParentView(Control header)
        {
            this.NavigatorState.NavigateTo(this.NavigatorState.FocusedOrigin, CalendarDisplayMode.Year, header);
        }

        protected override DateTimeOffset AddCell(DateTimeOffset offset, int cellDelta, out int failedCount, bool systemLimit = true)
        {
            offset = this.AddDays(offset, cellDelta, out failedCount, systemLimit: systemLimit);
            return offset;
        }

        /// <summary>
        /// The leading blanks are the days between the week's first day and Origin's weekday,
        /// wrapped by the column count. Origin on Tuesday (2) with Monday (1) as first gives 1;
        /// Sunday (0) with Monday first gives -1+7 = 6. With 7 columns and 6 rows the check spans
        /// 7*7-1 = 48 days, and the days AddDays could not add become LastBlankCount. Nothing is
        /// computed if monthView is unset, and both counts stay 0.
        /// </summary>
        protected override void FixOriginForMinMaxRange()
        {
            this.NavigatorState.InitialBlankCount = 0;
            this.NavigatorState.LastBlankCount = 0;
            if (monthView != null)
            {
                DayOfWeek firstDay = NavigatorState.GetFirstDayOfWeek();

                if (NavigatorState.Origin.DayOfWeek != firstDay)
                {
                    this.NavigatorState.InitialBlankCount = (int)NavigatorState.Origin.DayOfWeek - (int)firstDay;
                    if (NavigatorState.InitialBlankCount < 0)
                    {
                        this.NavigatorState.InitialBlankCount = monthView.ColumnCount + this.NavigatorState.InitialBlankCount;
                    }
                }

                int noOfDays = (monthView.ColumnCount * (monthView.RowCount + 1) - this.NavigatorState.InitialBlankCount);
                int outOfRangeCount;
                
                this.AddDays(NavigatorState.Origin, noOfDays, out outOfRangeCount, true, true);
                this.NavigatorState.LastBlankCount = outOfRangeCount;
            }
        }

        /// <summary>
        /// Steps one day at a time and recurses until the date is not a blackout date. Right and
        /// Down add a day, while Left and Up subtract one, so a blocked vertical move lands on the
        /// nearest free day rather than a full week away. Recursion depth equals the run of
        /// consecutive blackout days.
        /// </summary>
        private DateTimeOffset? GetKeyBoardFocusedDate(DateTimeOffset date, Windows.System.VirtualKey key)
        {
            switch (key)
            {
                case Windows.System.VirtualKey.Right:
                    date = date.AddDays(1); break;
                case Windows.System.VirtualKey.Left:
                    date = date.AddDays(-1); break;
                case Windows.System.VirtualKey.Up:
                    date = date.AddDays(-1); break;
                case Windows.System.VirtualKey.Down:
                    date = date.AddDays(1); break;
            }
            if (this.NavigatorState.ActiveNavigator.IsBlackOutDate(date))
            {
                return GetKeyBoardFocusedDate(date, key);
            }
            else
            {
                return date;
            }
        }
    }
}
