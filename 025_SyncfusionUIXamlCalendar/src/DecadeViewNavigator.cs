/*
 * Runs the decade display mode of the calendar, where each grid cell is one year. It maps keyboard
 * keys to year moves, aligns NavigatorState.Origin and FocusedOrigin to decade boundaries and to
 * the grid's columns, builds the "start - end" decade header, and answers selection, range and
 * min/max questions by comparing years. SetView has to run first so the decadeView field and the
 * layout's link to this navigator exist. Years holds the shown items that range selection and text
 * refreshes walk over. NavigateToParentView hands control to Century mode.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.UI.Xaml.Editors;


namespace Syncfusion.UI.Xaml.Calendar
{
    internal class DecadeViewNavigator : NavigatorBase, IDisposable
    {
        /// <summary>
        /// The year items in the grid. SetDisplayDate and both refresh loops depend on it, so
        /// nothing may run after Dispose sets it to null.
        /// </summary>
        internal ObservableCollection<CalendarItemInfo> Years { get; private set; }

        CalendarItemsLayout decadeView;

        public DecadeViewNavigator()
        {
            Years = new ObservableCollection<CalendarItemInfo>();
        }

        /// <summary>
        /// Clears the items and drops the state and layout references. Members that read Years or
        /// NavigatorState cannot be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (Years != null)
            {
                Years.Clear();
                Years = null;
            }
            if (this.NavigatorState != null)
            {
                this.NavigatorState = null;
            }
            if (this.decadeView != null)
            {
                this.decadeView = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stores the layout first, then registers this navigator on it and switches it to Decade
        /// mode.
        /// </summary>
        internal void SetView(CalendarItemsLayout decade)
        {
            decadeView = decade;
            decadeView.SetNavigator(this);
            decadeView.SetView(CalendarDisplayMode.Decade);
        }

        /// <summary>
        /// Forwards to NavigatorState only when no shown year item equals the requested date.
        /// displayDate must not be null, because .Value would throw.
        /// </summary>
        protected internal override void SetDisplayDate(DateTimeOffset? displayDate,CalendarHeaderInfo headerInfo)
        {
            if (!Years.Any((info) => info.Date.IsEqualTo(displayDate.Value.Date)))
            {
                NavigatorState.SetDisplayDate(displayDate.Value,headerInfo);
            }
        }

        /// <summary>
        /// Each cell is a year: arrow keys move cellCount years and paging moves cellCount*10. For
        /// year 2037, firstDecade is 2030, so Home adds -7 (to 2030) and End adds 2030+9-2037 = 2
        /// (to 2039).
        /// </summary>
        protected internal override DateTimeOffset? GetNavigationDate(DateTimeOffset current, Windows.System.VirtualKey key)
        {
            int cellCount = this.GetCellCount(key);
            int count, year, firstDecade;

            switch (key)
            {
                case Windows.System.VirtualKey.Left:
                case Windows.System.VirtualKey.Up:
                case Windows.System.VirtualKey.Right:
                case Windows.System.VirtualKey.Down:
                    return this.AddYears(current, cellCount, out count, false, false);
                case Windows.System.VirtualKey.PageUp:
                case Windows.System.VirtualKey.PageDown:
                    return this.AddYears(current, cellCount * 10, out count, false, false);
                case Windows.System.VirtualKey.Home:
                case Windows.System.VirtualKey.End:
                    year = NavigatorState.SysCalendar.GetYear(current.Date);
                    firstDecade = year / 10 * 10;
                    year = (key == Windows.System.VirtualKey.Home) ? firstDecade - year : firstDecade + 9 - year;
                    return this.AddYears(current, year, out count, false, false);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The origin moves by count years. Position is the year's place in its decade, so count 3
        /// from 2029 gives 2032 and position 2.
        /// </summary>
        protected internal override void CalculateDateAndPosition(ref DateTimeOffset origin, ref int position, int count)
        {
            int outOfRange;
            origin = this.AddYears(NavigatorState.Origin, count, out outOfRange, systemLimit: true);
            position = (NavigatorState.SysCalendar.GetYear(origin.Date) % 10);
        }

        /// <summary>
        /// A non-decade-aligned Origin means the grid starts in the previous decade. Segment then
        /// reflects whether the focus sits on Origin; otherwise it keeps its value.
        /// </summary>
        protected internal override void ToggleOutOfScope(ref int segment)
        {
            if (NavigatorState.SysCalendar.GetYear(NavigatorState.Origin.Date) % 10 != 0)
            {
                segment = NavigatorState.FocusedOrigin.IsEqualTo(NavigatorState.Origin) ? 1 : 0;
            }
        }

        /// <summary>
        /// Runs from the focused year to the last year of its decade. For 2030 the offset is
        /// 2039-2030 = 9, which gives "2030 - 2039".
        /// </summary>
        protected internal override string GetHeaderDisplayText()
        {
            var year = NavigatorState.SysCalendar.GetYear(NavigatorState.FocusedOrigin.Date);
            var yearOffset = (year / 10) * 10 + 9;
            yearOffset = yearOffset - year;
            int outOfRangeCount;
            var last = this.AddYears(NavigatorState.FocusedOrigin, yearOffset, out outOfRangeCount, systemLimit: true);
            var header = NavigatorState.GetLocalizedText(NavigatorState.FocusedOrigin, CalendarItemType.Year)
            + " - " + NavigatorState.GetLocalizedText(last, CalendarItemType.Year);
            return header;
        }

        protected internal override void UpdateRangeSelection()
        {
            foreach (CalendarItemInfo info in Years)
            {
                this.UpdateRangeSelection(info);
            }
        }

        protected internal override void UpdateItemDisplayText()
        {
            foreach (CalendarItemInfo info in Years)
            {
                this.UpdateItemDisplayText(info);
            }
        }

        protected internal override CalendarItemsLayout GetView()
        {
            return decadeView;
        }

        /// <summary>
        /// Grids with fewer than ten cells page by one screen of years from Origin (for example 2x3
        /// moves 6 years) and put it at row 0. Otherwise the focused decade moves by 10 years.
        /// </summary>
        protected internal override void ScrollNext(bool down)
        {
            int offset= down ? 1 : -1, outOfRangeCount;
            if (decadeView.RowCount * decadeView.ColumnCount < 10)
            {
                this.ScrollToRow(AddYears(NavigatorState.Origin, (decadeView.RowCount * decadeView.ColumnCount * offset), out outOfRangeCount), 0);
            }
            else
            {
                this.ScrollToView(this.AddYears(NavigatorState.FocusedOrigin, (10 * offset), out outOfRangeCount));
            }
        }

        /// <summary>
        /// For 2037, n is 7, so FocusedOrigin becomes 2030. The column shift is taken from the year
        /// before, 2029. With 4 columns, 2029 % 4 = 1, so Origin moves back one year to 2029. Grids
        /// of at most two rows also call UpdateOrigin with the original date.
        /// </summary>
        protected internal override void ScrollToView(DateTimeOffset offset)
        {
            DateTimeOffset temp = offset;
            int n = this.GetYear(offset) / 10 * 10;
            n = this.GetYear(offset) - n;
            int outOfRangeCount;
            NavigatorState.FocusedOrigin = this.AddYears(offset, -n, out outOfRangeCount);
            int year = GetYear(NavigatorState.FocusedOrigin) - 1;
            if (decadeView != null)
            {
                int count = year % decadeView.ColumnCount;
                NavigatorState.Origin = this.AddYears(NavigatorState.FocusedOrigin, -count, out outOfRangeCount);
                if (decadeView.RowCount <= 2)
                {
                    UpdateOrigin(temp, decadeView.ColumnCount);
                }
            }
            base.ScrollToView(offset);
        }

        /// <summary>
        /// Matches on DateTimeOffset.Year only. A null date gives false.
        /// </summary>
        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffset? date)
        {
            if (date != null && date.Value.Year == info.Date.Year)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares years only, so a min or max date in the middle of a year still keeps that whole
        /// year in range.
        /// </summary>
        protected internal override bool IsBeyondMinMaxDate(CalendarItemInfo info)
        {
            DateTimeOffset minDate = GetMinDate(false);
            DateTimeOffset maxDate = GetMaxDate(false);
            if (info.Date.Year < minDate.Year || info.Date.Year > maxDate.Year)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when any date in a non-empty collection has the item's year.
        /// </summary>
        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffsetCollection dates)
        {
            if (dates != null && dates.Count > 0 && dates.Any((item) => item.Date.Year == info.Date.Year))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Start and End are set by exact year equality, and both together give StartAndEnd.
        /// InRange applies only when no endpoint matched this year and IsInRange holds.
        /// </summary>
        protected internal override RangeSelectionState GetRangeSelectionState(CalendarItemInfo info)
        {
            RangeSelectionState state = RangeSelectionState.None;
            DateTimeOffsetRange range = this.NavigatorState.Calendar.SelectedRange;
            if (range != null)
            {
                if (range.StartDate != null && info.Date.Year == range.StartDate.Value.Year)
                {
                    state = RangeSelectionState.Start;
                }

                if (range.EndDate != null && info.Date.Year == range.EndDate.Value.Year)
                {
                    state = (state == RangeSelectionState.None) ? RangeSelectionState.End : RangeSelectionState.StartAndEnd;
                }
                else
                {
                    state = (state == RangeSelectionState.None && info.Date.IsInRange(range, false)) ? RangeSelectionState.InRange : state;
                }
            }
            return state;
        }

        /// <summary>
        /// Opens Century mode at the focused decade start, passing the header control along.
        /// </summary>
        protected internal override void NavigateToParentView(Control header)
        {
            NavigatorState.NavigateTo(NavigatorState.FocusedOrigin, CalendarDisplayMode.Century, header);
        }

        protected override DateTimeOffset AddCell(DateTimeOffset offset, int cellDelta, out int failedCount, bool systemLimit=true)
        {
            offset = this.AddYears(offset, cellDelta, out failedCount, systemLimit: systemLimit);
            return offset;
        }

        /// <summary>
        /// InitialBlankCount uses the year before Origin, the same rule as ScrollToView. For Origin
        /// 2029 and 4 columns, 2028 % 4 = 0. The check spans one row beyond the visible grid, for
        /// example 4*(3+1) = 16 years. The years AddYears could not add become LastBlankCount
        /// directly, since a cell is one year.
        /// </summary>
        protected override void FixOriginForMinMaxRange()
        {
            this.NavigatorState.InitialBlankCount = 0;
            this.NavigatorState.LastBlankCount = 0;
            var year = this.GetYear(this.NavigatorState.Origin) - 1;
            this.NavigatorState.InitialBlankCount = year % decadeView.ColumnCount;
            int noOfDays = (decadeView.ColumnCount * (decadeView.RowCount + 1) - this.NavigatorState.InitialBlankCount);
            int outOfRangeCount;
            this.AddYears(this.NavigatorState.Origin, noOfDays, out outOfRangeCount, true, true);
            this.NavigatorState.LastBlankCount = outOfRangeCount;
        }
    }
}
