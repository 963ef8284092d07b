/*
 * Runs the century display mode of the calendar, where each grid cell stands for one decade. It
 * turns keyboard keys into new dates, works out the grid's first cell (NavigatorState.Origin) and
 * the focused century start (NavigatorState.FocusedOrigin), builds the header text, and reports
 * selection and min/max state for each decade item. SetView has to run first: it sets the
 * centuryView field, and the scrolling and blank-count code reads that field. Dates move in
 * multiples of ten years through AddYears. The Decades collection holds the shown items that
 * selection and text refreshes walk over.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.UI.Xaml.Editors;


namespace Syncfusion.UI.Xaml.Calendar
{
    internal class CenturyViewNavigator : NavigatorBase, IDisposable
    {
        /// <summary>
        /// The decade items shown in the grid. SetDisplayDate, UpdateRangeSelection and
        /// UpdateItemDisplayText all read this collection, so no member may run after Dispose sets
        /// it to null.
        /// </summary>
        internal ObservableCollection<CalendarYearRangeItemInfo> Decades { get; private set; }

        CalendarItemsLayout centuryView;

        public CenturyViewNavigator()
        {
            Decades = new ObservableCollection<CalendarYearRangeItemInfo>();
        }

        /// <summary>
        /// Clears the items and drops the state and layout references. After this, any member that
        /// reads Decades or NavigatorState would dereference null.
        /// </summary>
        public void Dispose()
        {
            if (Decades != null)
            {
                Decades.Clear();
                Decades = null;
            }
            if (this.NavigatorState != null)
            {
                this.NavigatorState = null;
            }
            if (this.centuryView != null)
            {
                this.centuryView = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The order matters: the field is stored before the layout is told about this navigator
        /// and switched to Century mode.
        /// </summary>
        internal void SetView(CalendarItemsLayout century)
        {
            centuryView = century;
            centuryView.SetNavigator(this);
            centuryView.SetView(CalendarDisplayMode.Century);
        }

        /// <summary>
        /// Calls NavigatorState.SetDisplayDate only when no shown decade item has a date equal to
        /// the requested date. displayDate must have a value, because .Value on an empty nullable
        /// throws.
        /// </summary>
        protected internal override void SetDisplayDate(DateTimeOffset? displayDate, CalendarHeaderInfo headerInfo)
        {
            if (!Decades.Any((info) => info.Date.IsEqualTo(displayDate.Value.Date)))
            {
                NavigatorState.SetDisplayDate(displayDate.Value, headerInfo);
            }
        }

        /// <summary>
        /// Each cell is a decade, so the cell count from GetCellCount is multiplied by 10 years for
        /// arrow keys and by 100 years (a whole century) for paging. The out count is ignored.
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
                    return this.AddYears(current, cellCount * 10, out count, false, false);
                case Windows.System.VirtualKey.PageUp:
                case Windows.System.VirtualKey.PageDown:
                    return this.AddYears(current, cellCount * 100, out count, false, false);
                // Home and End stay inside the current century. For year 2037, firstDecade is
                // 2000, so Home adds -37 (to 2000) and End adds 2000+90-2037 = 53 (to 2090, the
                // start of the last decade cell, not 2099).
                case Windows.System.VirtualKey.Home:
                case Windows.System.VirtualKey.End:
                    year = NavigatorState.SysCalendar.GetYear(current.Date);
                    firstDecade = year / 100 * 100;
                    year = (key == Windows.System.VirtualKey.Home) ? firstDecade - year : firstDecade + 90 - year;
                    return this.AddYears(current, year, out count, false, false);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Moves count cells from Origin and snaps to a decade boundary. For Origin year 1995 and
        /// count 3, total is 2025, which rounds down to 2020, so the offset is 25 years. Position
        /// becomes 2020 % 100 = 20, the year within the century.
        /// </summary>
        protected internal override void CalculateDateAndPosition(ref DateTimeOffset origin, ref int position, int count)
        {
            int year = NavigatorState.SysCalendar.GetYear(NavigatorState.Origin.Date);
            int total = year + (count * 10);

            int newYear = (total / 10) * 10;
            newYear = newYear - year;

            int outOfRangeCount;
            origin = this.AddYears(NavigatorState.Origin, newYear, out outOfRangeCount, systemLimit: true);
            position = (NavigatorState.SysCalendar.GetYear(origin.Date) % 100);
        }

        /// <summary>
        /// If Origin is not on a century boundary, the grid begins with decades of the previous
        /// century. In that case segment is 1 when the focus is on Origin and 0 otherwise. When
        /// Origin is on a boundary, segment is left unchanged.
        /// </summary>
        protected internal override void ToggleOutOfScope(ref int segment)
        {
            if(NavigatorState.SysCalendar.GetYear(NavigatorState.Origin.Date) % 100 != 0){
               segment = NavigatorState.FocusedOrigin.IsEqualTo(NavigatorState.Origin) ? 1 : 0;
            }
        }

        /// <summary>
        /// The end year is the last year of the focused century. For focused year 2000 the offset
        /// is 2099-2000 = 99, which gives "2000 - 2099". A focused year of 2037 gives 62 years,
        /// also ending at 2099.
        /// </summary>
        protected internal override string GetHeaderDisplayText()
        {
            var year = NavigatorState.SysCalendar.GetYear(NavigatorState.FocusedOrigin.Date);
            var yearOffset = (year / 100) * 100 + 99;
            yearOffset = yearOffset - year;
            int outOfRangeCount;
            var last = this.AddYears(NavigatorState.FocusedOrigin, yearOffset, out outOfRangeCount, systemLimit: true);
            var header = NavigatorState.GetLocalizedText(NavigatorState.FocusedOrigin, CalendarItemType.Year)
            + " - " + NavigatorState.GetLocalizedText(last, CalendarItemType.Year);
            return header;
        }

        protected internal override void UpdateRangeSelection()
        {
            foreach (CalendarYearRangeItemInfo info in Decades)
            {
                this.UpdateRangeSelection(info);
            }
        }

        protected internal override void UpdateItemDisplayText()
        {
            foreach (CalendarYearRangeItemInfo info in Decades)
            {
                this.UpdateItemDisplayText(info);
            }
        }

        protected internal override CalendarItemsLayout GetView()
        {
            return centuryView;
        }

        /// <summary>
        /// A grid with fewer than ten cells cannot show a whole century. It scrolls by one screen
        /// of decades instead: for 2 rows and 3 columns that is 60 years from Origin, placed at row
        /// 0. Larger grids move the focused century by 100 years.
        /// </summary>
        protected internal override void ScrollNext(bool down)
        {
            int offset= down ? 1 : -1, outOfRangeCount;
            if (centuryView.RowCount * centuryView.ColumnCount < 10)
            {
                this.ScrollToRow(this.AddYears(NavigatorState.Origin, (centuryView.RowCount * centuryView.ColumnCount * offset * 10), out outOfRangeCount), 0);
            }
            else
            {
                this.ScrollToView(this.AddYears(NavigatorState.FocusedOrigin, (100 * offset), out outOfRangeCount));
            }
        }

        /// <summary>
        /// Snaps to the century start and then lines Origin up with the columns. For 2037, n is 37,
        /// so FocusedOrigin becomes 2000, and 2000/10 = 200. With 4 columns, 200 % 4 = 0, so Origin
        /// equals FocusedOrigin. For 2100, 210 % 4 = 2, so Origin moves back to 2080 and the grid
        /// leads with two earlier decades.
        /// </summary>
        protected internal override void ScrollToView(DateTimeOffset offset)
        {
            DateTimeOffset temp = offset;
            int n = this.GetYear(offset) / 100 * 100;
            n = this.GetYear(offset) - n;
            int outOfRangeCount;
            NavigatorState.FocusedOrigin = this.AddYears(offset, -n, out outOfRangeCount);
            int year = GetYear(NavigatorState.FocusedOrigin) / 10;
            if (centuryView != null)
            {
                int count = year % centuryView.ColumnCount;
                NavigatorState.Origin = this.AddYears(NavigatorState.FocusedOrigin, (-count * 10), out outOfRangeCount);
                // Short grids (two rows or fewer) also pass the requested date and column count to
                // UpdateOrigin. The unchanged offset, not the century start, goes to the base
                // class.
                if (centuryView.RowCount <= 2)
                {
                    UpdateOrigin(temp, centuryView.ColumnCount);
                }
            }
            base.ScrollToView(offset);
        }

        /// <summary>
        /// A date matches a decade item when its DateTimeOffset.Year lies inclusively between the
        /// item's start and end years. A null date, or an item that is not a year range, gives
        /// false.
        /// </summary>
        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffset? date)
        {
            CalendarYearRangeItemInfo century = info as CalendarYearRangeItemInfo;

            if (date != null && century != null &&
                (date.Value.Year >= century.StartDate.Year && date.Value.Year <= century.EndDate.Year))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// An item counts as beyond the limits only when the whole span is outside [min year, max
        /// year]. A decade that partly overlaps the range stays inside. Items that are not year
        /// ranges are never beyond.
        /// </summary>
        protected internal override bool IsBeyondMinMaxDate(CalendarItemInfo info)
        {
            DateTimeOffset minDate = GetMinDate(false);
            DateTimeOffset maxDate = GetMaxDate(false);
            if (info is CalendarYearRangeItemInfo)
            {
                DateTimeOffset startDate = (info as CalendarYearRangeItemInfo).StartDate;
                DateTimeOffset endDate = (info as CalendarYearRangeItemInfo).EndDate;
                if (startDate.Year > maxDate.Year || endDate.Year < minDate.Year)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if any date in the collection falls within the item's inclusive year span.
        /// A null or empty collection gives false.
        /// </summary>
        protected internal override bool Compare(CalendarItemInfo info, DateTimeOffsetCollection dates)
        {
            CalendarYearRangeItemInfo yearRangeInfo = info as CalendarYearRangeItemInfo;
            if (dates != null && dates.Count > 0 && yearRangeInfo != null &&
                dates.Any((item) => item.Date.Year >= yearRangeInfo.StartDate.Year && item.Date.Year <= yearRangeInfo.EndDate.Year))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Start is set when the range's start year falls inside this decade. End is set when the
        /// end year does, and both together give StartAndEnd. InRange applies only when neither
        /// endpoint matched and IsInRange holds for the item date.
        /// </summary>
        protected internal override RangeSelectionState GetRangeSelectionState(CalendarItemInfo info)
        {
            CalendarYearRangeItemInfo century = info as CalendarYearRangeItemInfo;
            RangeSelectionState state = RangeSelectionState.None;
            DateTimeOffsetRange range = this.NavigatorState.Calendar.SelectedRange;
            if (range != null)
            {
                if (range.StartDate != null && range.StartDate.Value.Year >= century.StartDate.Year
                    && range.StartDate.Value.Year <= century.EndDate.Year)
                {
                    state = RangeSelectionState.Start;
                }

                if (range.EndDate != null &&
                    (range.EndDate.Value.Year >= century.StartDate.Year && range.EndDate.Value.Year <= century.EndDate.Year))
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
        /// Century is the widest mode, so this override does nothing.
        /// </summary>
        protected internal override void NavigateToParentView(Control header)
        {

        }

        /// <summary>
        /// One cell equals ten years, so a cell delta of 3 moves 30 years.
        /// </summary>
        protected override DateTimeOffset AddCell(DateTimeOffset offset, int cellDelta, out int failedCount, bool systemLimit=true)
        {
            offset = this.AddYears(offset, cellDelta * 10, out failedCount, systemLimit: systemLimit);
            return offset;
        }

        /// <summary>
        /// InitialBlankCount is the decade index modulo the column count. For Origin 2090 and 4
        /// columns, 209 % 4 = 1. The span checked is one row more than is visible: 4*(3+1)-1 = 15
        /// cells, or 150 years. The shortfall from AddYears is divided by 10, the same scale as the
        /// years requested, to give LastBlankCount in cells.
        /// </summary>
        protected override void FixOriginForMinMaxRange()
        {
            this.NavigatorState.InitialBlankCount = 0;
            this.NavigatorState.LastBlankCount = 0;
            var year = this.GetYear(this.NavigatorState.Origin) / 10;
            this.NavigatorState.InitialBlankCount = year % centuryView.ColumnCount;
            int noOfDays = (centuryView.ColumnCount * (centuryView.RowCount + 1) - this.NavigatorState.InitialBlankCount);
            int outOfRangeCount;
            this.AddYears(this.NavigatorState.Origin, noOfDays * 10, out outOfRangeCount, true, true);
            this.NavigatorState.LastBlankCount = outOfRangeCount / 10;
        }
    }
}
