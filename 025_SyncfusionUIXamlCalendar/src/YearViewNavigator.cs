/*
 * Drives the calendar's year display mode, where each cell is one month. It maps keys, scrolling,
 * selection checks and min/max limits onto month arithmetic over the shared NavigatorState
 * (Origin, FocusedOrigin, blank counts) and a CalendarItemsLayout grid. Call SetView before
 * scrolling or fixing the origin, since those steps read the grid's row and column counts. Rows
 * are aligned so the first visible cell has an absolute month index (year × 12 + month − 1) that
 * is a multiple of ColumnCount. Selection and range checks match on year and month only, ignoring
 * day and time.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.System;
using Microsoft.UI.Xaml.Controls;


using Syncfusion.UI.Xaml.Editors;

namespace Syncfusion.UI.Xaml.Calendar
{
    internal class YearViewNavigator : NavigatorBase, IDisposable
    {
        private CalendarItemsLayout yearView;

        /// <summary>
        /// The month cells of the current view, which SetDisplayDate searches and the Update loops
        /// walk.
        /// </summary>
        internal ObservableCollection<CalendarItemInfo> Months { get; private set; }

        public YearViewNavigator()
        {
            Months = new ObservableCollection<CalendarItemInfo>();
        }

        /// <summary>
        /// Months becomes null here, so any later call that reads Months would throw
        /// NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            if (Months != null)
            {
                Months.Clear();
                Months = null;
            }

            if (NavigatorState != null)
            {
                NavigatorState = null;
            }

            if (yearView != null)
            {
                yearView = null;
            }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The field is assigned first so the layout can reach this navigator's view as soon as it
        /// registers and switches to Year mode.
        /// </summary>
        internal void SetView(CalendarItemsLayout year)
        {
            yearView = year;
            yearView.SetNavigator(this);
            yearView.SetView(CalendarDisplayMode.Year);
        }

        protected internal override void SetDisplayDate(DateTimeOffset? displayDate, CalendarHeaderInfo headerInfo)
        {
            // Delegates to NavigatorState only when no shown month matches the date by IsEqualTo,
            // so an already visible date does not move the view. A null displayDate throws at
            // .Value.
            if (!Months.Any(date => date.Date.IsEqualTo(displayDate.Value.Date)))
            {
                NavigatorState.SetDisplayDate(displayDate.Value, headerInfo);
            }
        }

        protected internal override DateTimeOffset? GetNavigationDate(DateTimeOffset current, VirtualKey key)
        {
            var count = GetCellCount(key);
            switch (key)
            {
                case VirtualKey.Left:
                case VirtualKey.Up:
                case VirtualKey.Right:
                case VirtualKey.Down:
                    return this.AddMonths(current, count, out _, false, false);
                case VirtualKey.PageUp:
                case VirtualKey.PageDown:
                    return this.AddYears(current, count, out _, false, false);
                case VirtualKey.Home:
                case VirtualKey.End:
                    // GetMonth returns 1 to 12, so Home moves by 1 − month and End by 12 − month.
                    // For example, month 5 gives −4 with Home (January) and +7 with End (December)
                    // of the same year.
                    var day = NavigatorState.SysCalendar.GetMonth(current.Date);
                    day = key == VirtualKey.Home ? 1 - day : 12 - day;
                    return this.AddMonths(current, day, out _, false, false);
                default:
                    return null;
            }
        }

        protected internal override void CalculateDateAndPosition(ref DateTimeOffset origin, ref int position, int count)
        {
            // Origin moves by count months, and position becomes the zero-based month of the
            // result, so March gives 2.
            origin = this.AddMonths(NavigatorState.Origin, count, out _, false, true);
            position = NavigatorState.SysCalendar.GetMonth(origin.Date) - 1;
        }

        protected internal override void ToggleOutOfScope(ref int segment)
        {
            // Segment changes only when the view's origin is past the first month of its year. In
            // that case it becomes 1 if FocusedOrigin equals Origin and 0 otherwise.
            if (NavigatorState.SysCalendar.GetMonth(NavigatorState.Origin.Date) > 1)
            {
                segment = NavigatorState.FocusedOrigin.IsEqualTo(NavigatorState.Origin) ? 1 : 0;
            }
        }

        protected internal override string GetHeaderDisplayText()
        {
            return NavigatorState.GetLocalizedText(NavigatorState.FocusedOrigin, CalendarItemType.Year, null);
        }

        protected internal override void UpdateRangeSelection()
        {
            foreach (var date in Months)
            {
                UpdateRangeSelection(date);
            }
        }

        protected internal override void UpdateItemDisplayText()
        {
            foreach (var date in Months)
            {
                UpdateItemDisplayText(date);
            }
        }

        protected internal override CalendarItemsLayout GetView()
        {
            return yearView;
        }

        protected internal override void ScrollNext(bool down)
        {
            var px = down ? 1 : -1;
            // If the grid has at least 12 cells, a whole year fits, so a scroll steps
            // FocusedOrigin by a year. A smaller grid, such as 2×3, moves Origin by one page of 6
            // months and shows it from row 0.
            if ((yearView.RowCount * yearView.ColumnCount) >= 12)
            {
                ScrollToView(this.AddYears(NavigatorState.FocusedOrigin, px, out _, false, true));
            }
            else
            {
                ScrollToRow(this.AddMonths(NavigatorState.Origin, (yearView.RowCount * yearView.ColumnCount) * px, out _, false, true), 0);
            }
        }

        protected internal override void ScrollToView(DateTimeOffset offset)
        {
            var date = offset;
            // Subtracting the zero-based day of the year moves to the first day of that year. For
            // example, day 32 gives 31 and lands on day 1.
            var doy = NavigatorState.SysCalendar.GetDayOfYear(offset.Date) - 1;
            NavigatorState.FocusedOrigin = this.AddDays(offset, -doy, out _, false, true);
            var m = (GetYear(NavigatorState.FocusedOrigin)) * 12 + GetMonth(NavigatorState.FocusedOrigin) - 1;
            if (yearView != null)
            {
                // Steps Origin back so the first row begins at a month index divisible by
                // ColumnCount. For example, with 5 columns and an index remainder of 3, the view
                // starts three months before the year.
                var add = m % yearView.ColumnCount;
                NavigatorState.Origin = this.AddMonths(NavigatorState.FocusedOrigin, -add, out _, false, true);
                if (yearView.RowCount <= 2)
                {
                    // Uses the original date rather than the year start computed above.
                    UpdateOrigin(date, yearView.ColumnCount);
                }
            }

            // The base call runs after both origins are set, so it works from the recomputed
            // values.
            base.ScrollToView(offset);
        }

        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffset? date)
        {
            return (date.HasValue && (date.Value.Month == info.Date.Month && date.Value.Year == info.Date.Year)) ? true : false;
        }

        protected internal override bool IsBeyondMinMaxDate(CalendarItemInfo info)
        {
            // A month is outside the range if it falls before the min month in the same year, in
            // any earlier year, after the max month in the same year, or in any later year. For a
            // min of March, January and February of that year fall outside and March is inside.
            var minDate = GetMinDate(false);
            var maxDate = GetMaxDate(false);
            return (info.Date.Year == minDate.Year && info.Date.Month < minDate.Month) ||
                    info.Date.Year < minDate.Year || (info.Date.Year == maxDate.Year && info.Date.Month > maxDate.Month) ||
                    info.Date.Year > maxDate.Year ? true : false;
        }

        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffsetCollection dates)
        {
            // A null or empty collection gives false. Otherwise the result is true if any date
            // shares this cell's month and year.
            return (dates != null && dates.Count > 0 && dates.Any(item => item.Date.Month == info.Date.Month && item.Date.Year == info.Date.Year)) ? true : false;
        }

        protected internal override RangeSelectionState GetRangeSelectionState(CalendarItemInfo info)
        {
            var result = RangeSelectionState.None;
            // With no SelectedRange, every month stays None.
            var range = NavigatorState.Calendar.SelectedRange;
            if (range != null)
            {
                // A month holding both the range start and the range end becomes Both. If the end
                // is not in this month, an interior month becomes InRange; the start month keeps
                // Start.
                if (range.StartDate.HasValue && info.Date.Month == range.StartDate.Value.Month && info.Date.Year == range.StartDate.Value.Year)
                {
                    result = RangeSelectionState.Start;
                }

                if (range.EndDate.HasValue && info.Date.Month == range.EndDate.Value.Month && info.Date.Year == range.EndDate.Value.Year)
                {
                    result = result == RangeSelectionState.None ? RangeSelectionState.End : RangeSelectionState.Both;
                }
                else
                {
                    result = (result == RangeSelectionState.None && info.Date.IsInRange(range)) ? RangeSelectionState.InRange : result;
                }
            }

            return result;
        }

        protected internal override void NavigateToParentView(Control header)
        {
            NavigatorState.NavigateTo(NavigatorState.FocusedOrigin, CalendarDisplayMode.Decade, header);
        }

        protected override DateTimeOffset AddCell(DateTimeOffset offset, int cellDelta, out int failedCount, bool systemLimit = true)
        {
            // Each cell is one month, so the cell delta is passed straight through as a month
            // count.
            offset = this.AddMonths(offset, cellDelta, out failedCount, false, systemLimit);
            return offset;
        }

        protected override void FixOriginForMinMaxRange()
        {
            // Both counts are zeroed before being recomputed, so no value is left over from an
            // earlier layout.
            NavigatorState.InitialBlankCount = 0;
            NavigatorState.LastBlankCount = 0;
            var mx = GetYear(NavigatorState.Origin) * 12 + GetMonth(NavigatorState.Origin) - 1;
            // Leading blanks are the cells before Origin's month in its row, which is its month
            // index modulo ColumnCount.
            NavigatorState.InitialBlankCount = mx % yearView.ColumnCount;
            // Counts the cells in RowCount + 1 rows minus the leading blanks. With 4 columns, 3
            // rows and 1 leading blank, that is 16 − 1 = 15 months.
            var total = yearView.ColumnCount * (yearView.RowCount + 1) - NavigatorState.InitialBlankCount;
            this.AddMonths(NavigatorState.Origin, total, out int mc, true, true);
            // LastBlankCount takes the count that AddMonths reports through its out parameter for
            // that span.
            NavigatorState.LastBlankCount = mc;
        }
    }
}
