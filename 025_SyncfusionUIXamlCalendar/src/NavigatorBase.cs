/*
 * Abstract base for the calendar's view navigators: it moves a shared NavigatorState origin
 * through a grid of cells and refreshes each cell's flags. Subclasses supply cell stepping
 * (AddCell), origin correction, the layout view, date comparison and range state; this class
 * composes them. ScrollToRow turns accumulated scroll delta into whole-row moves. It then updates
 * Origin, FocusedOrigin and the navigation button states, invalidates the layout and raises the
 * scrolled event. UpdateInfo walks the item collection of the current display mode and recomputes
 * each item's date, blackout, disabled, selection and out-of-scope flags. AddYears, AddMonths and
 * AddDays clamp to a min or max bound and report through failed how many steps could not be
 * applied.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;


using Syncfusion.UI.Xaml.Editors;
using Windows.System;
using System.Collections.ObjectModel;


namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Contains methods to  navigate the date or time in the Date and Time Picker.
    /// </summary>
    internal abstract class NavigatorBase
    {
        #region Fields

        /// <summary>
        /// Message for the ArgumentOutOfRangeException thrown when Multiple or Range selection
        /// contains a blackout date, from ValidateBlackOutDate and UpdateSelection.
        /// </summary>
        string blackoutDateExceptionForSelectedDates = "SelectedDates value is not valid";

        /// <summary>
        /// Message for the exception thrown when the single SelectedDate is a blackout date.
        /// </summary>
        string blackoutDateExceptionMessage = "SelectedDate value is not valid";

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the NavigatorState
        /// </summary>
        public NavigatorState NavigatorState { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Scrolls to row.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="delta">The delta.</param>
        public void ScrollToRow(DateTimeOffset offset, double delta)
        {
            // Delta accumulates across calls; only the remainder within one row height is kept at
            // the end, so small wheel steps add up until they pass a full row.
            this.NavigatorState.Delta += delta;

            // Without a measured row height no row count can be derived (it is the divisor below),
            // so the delta stays stored and nothing moves.
            if (GetView().ItemHeight == 0)
                return;

            // A negative delta scrolls toward later dates; if one page of cells past Origin
            // already reaches the max date, the delta is dropped so the view cannot scroll further
            // forward.
            if (this.NavigatorState.Delta < 0)
            {
                // Despite its name, rows is the number of cells on one page (columns times rows).
                int rows = GetView().ColumnCount * GetView().RowCount, failed;
                if (CalendarExtentions.IsGreaterThanOrEqualTo(AddCell(this.NavigatorState.Origin, rows, out failed), GetMaxDate(false).Date))
                    this.NavigatorState.Delta = 0;
            }

            int rowMove = 0;
            // A non-negative delta scrolls back one row per ItemHeight consumed, unless Origin is
            // already at or before the min date or leading blank cells exist, in which case the
            // delta is dropped. Example with ItemHeight 40: delta 50 gives rowMove -2 and leaves
            // delta -30, which the ceiling at the next step leaves unchanged; delta 0 gives
            // rowMove -1 and delta -40, and the ceiling then adds 1 back, so no move.
            while (this.NavigatorState.Delta >= 0)
            {
                if (this.NavigatorState.Origin.Date <= GetMinDate(false).Date || this.NavigatorState.InitialBlankCount != 0)
                {
                    this.NavigatorState.Delta = 0;
                    break;
                }

                rowMove--;
                this.NavigatorState.Delta -= GetView().ItemHeight;
            }

            // For a negative delta the ceiling gives the forward rows. Example with ItemHeight 40:
            // delta -90 gives ceiling(-2.25) = -2, so rowMove becomes 2.
            rowMove -= (int)Math.Ceiling(this.NavigatorState.Delta / GetView().ItemHeight);

            // Rows become cells, e.g. 7 columns and rowMove 2 give 14 cells.
            var cellDelta = GetView().ColumnCount * rowMove;
            // C# % keeps the sign of the dividend, so -90 % 40 leaves -10 for the next call.
            this.NavigatorState.Delta = this.NavigatorState.Delta % GetView().ItemHeight;

            if (rowMove != 0)
            {
                int failed;
                // The move starts from the passed offset, not from Origin; failed is nonzero when
                // AddCell could not apply the whole move.
                offset = AddCell(offset, cellDelta, out failed);
                if (failed == 0)
                {
                    // InitialBlankCount is read after FixOriginForMinMaxRange, so any value it
                    // leaves shifts the offset back by that many cells.
                    FixOriginForMinMaxRange();

                    if (this.NavigatorState.InitialBlankCount != 0)
                    {
                        offset = this.AddCell(offset, -this.NavigatorState.InitialBlankCount, out failed);
                    }
                }
            }

            // Origin is fixed again against the bounds before FocusedOrigin and the button states
            // are derived, because both read Origin and InitialBlankCount.
            this.NavigatorState.Origin = offset;

            this.FixOriginForMinMaxRange();
            this.NavigatorState.FocusedOrigin = GetFocusedOrigin();
            this.SetNavigationButtonVisibility();

            GetView().InvalidateLayout();

            this.NavigatorState.RaiseViewScrolled(this.NavigatorState);
        }

        protected internal abstract DateTimeOffset? GetNavigationDate(DateTimeOffset current, Windows.System.VirtualKey key);

        protected internal abstract void ScrollNext(bool down);

        protected internal abstract bool Compare(CalendarItemInfo info, DateTimeOffset? date);

        protected internal abstract bool IsBeyondMinMaxDate(CalendarItemInfo info);

        protected internal abstract bool Compare(CalendarItemInfo info, DateTimeOffsetCollection dates);

        protected internal abstract RangeSelectionState GetRangeSelectionState(CalendarItemInfo info);

        protected internal abstract string GetHeaderDisplayText();

        protected internal abstract void UpdateRangeSelection();

        protected internal abstract void UpdateItemDisplayText();

        protected internal abstract CalendarItemsLayout GetView();

        protected internal abstract void SetDisplayDate(DateTimeOffset? displayDate, CalendarHeaderInfo headerInfo);

        protected internal abstract void NavigateToParentView(Control header);

        /// <summary>
        /// Moves offset by delta years in the NavigatorState calendar, bounded by the supported
        /// range (systemLimit true) or the NavigatorState bounds. On success failed is 0. Otherwise
        /// offset becomes the bound and failed holds the years that did not fit. Example: max is 3
        /// years ahead and delta is 5, so offset becomes max and failed is 2, or 1 with
        /// minMaxFilter.
        /// </summary>
        internal DateTimeOffset AddYears(DateTimeOffset offset, int delta, out int failed, bool minMaxFilter = false, bool systemLimit = true)
        {
            if (delta > 0)
            {
                var max = GetMaxDate(systemLimit);
                var years = (GetYear(max) - GetYear(offset));
                // TryAddYears can still fail with an ArgumentException near the calendar's
                // extremes; that also takes the clamping path.
                if (years >= delta && TryAddYears(ref offset, delta))
                {
                    failed = 0;
                }
                else
                {
                    offset = max;
                    failed = delta - (years + (minMaxFilter ? 1 : 0));
                }
            }
            else
            {
                var min = GetMinDate(systemLimit);
                var years = GetYear(offset) - GetYear(min);
                // A zero or negative delta needs at least one whole year above min, so an offset
                // in min's own year always snaps to min, even for delta 0.
                if (years > 0 && years >= -delta && TryAddYears(ref offset, delta))
                {
                    failed = 0;
                }
                else
                {
                    offset = min;
                    failed = -delta - years;
                }
            }

            return offset;
        }

        /// <summary>
        /// Adds the days.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="delta">The delta.</param>
        /// <param name="failed">The failed.</param>
        /// <param name="minMaxFilter">if set to <c>true</c> [min max filter].</param>
        /// <param name="systemLimit">if set to <c>true</c> [system limit].</param>
        /// <returns></returns>
        internal DateTimeOffset AddDays(DateTimeOffset offset, int delta, out int failed, bool minMaxFilter = false, bool systemLimit = true)
        {
            // Day counts come from TimeSpan.Days, which truncates partial days. Example: max 10
            // days ahead and delta 3 gives offset.Date plus 3 and failed 0. Delta 12 gives max and
            // failed 2, or 1 with minMaxFilter.
            if (delta > 0)
            {
                var max = GetMaxDate(systemLimit);
                var days = (max - offset).Days;
                if (days > 0 && days >= delta)
                {
                    offset = (DateTimeOffset)this.NavigatorState.SysCalendar.AddDays(offset.Date, delta);
                    failed = 0;
                }
                else
                {
                    offset = max;
                    failed = delta - (days + (minMaxFilter ? 1 : 0));
                }
            }
            else
            {
                var min = GetMinDate(systemLimit);
                var days = (offset - min).Days;
                // Unlike the forward branch, this has no days > 0 test, so delta 0 always succeeds
                // here.
                if (days >= -delta)
                {
                    offset = (DateTimeOffset)this.NavigatorState.SysCalendar.AddDays(offset.Date, delta).ToLocalDate();
                    failed = 0;
                }
                else
                {
                    // Clamps to min and sets failed from delta and the remaining days.
                    offset = min;
                    failed = delta - days;
                }
            }

            return offset;
        }

        /// <summary>
        /// Adds the months.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="delta">The delta.</param>
        /// <param name="failed">The failed.</param>
        /// <param name="minMaxFilter">if set to <c>true</c> [min max filter].</param>
        /// <param name="systemLimit">if set to <c>true</c> [system limit].</param>
        /// <returns></returns>
        internal DateTimeOffset AddMonths(DateTimeOffset offset, int delta, out int failed, bool minMaxFilter = false, bool systemLimit = true)
        {
            // Same clamping pattern as AddYears, with month distance from GetMonthDiff so
            // calendars with varying months per year are counted correctly.
            if (delta > 0)
            {
                var max = GetMaxDate(systemLimit);
                var monthDiff = GetMonthDiff(max, offset);
                if (monthDiff > 0 && monthDiff >= delta && TryAddMonths(ref offset, delta))
                {
                    failed = 0;
                }
                else
                {
                    offset = max;
                    failed = delta - (monthDiff + (minMaxFilter ? 1 : 0));
                }
            }
            else
            {
                var min = GetMinDate(systemLimit);
                var monthDiff = GetMonthDiff(offset, min);
                // An offset in the same month as min has monthDiff 0 and snaps to min.
                if (monthDiff > 0 && monthDiff >= -delta && TryAddMonths(ref offset, delta))
                {
                    failed = 0;
                }
                else
                {
                    offset = min;
                    failed = delta - monthDiff;
                }
            }

            return offset;
        }

        /// <summary>
        /// With systemLimit true this returns the calendar's supported minimum; otherwise it
        /// returns the MinDate stored in NavigatorState. A MinDate below the supported minimum is
        /// written back as that minimum. A null MinDate makes the lifted comparison false and falls
        /// back to the supported minimum.
        /// </summary>
        internal DateTimeOffset GetMinDate(bool systemLimit = true)
        {
            if (systemLimit)
                return (DateTimeOffset)this.NavigatorState.SysCalendar.GetMinSupportedDateTime();

            if (this.NavigatorState.MinDate < (DateTimeOffset)this.NavigatorState.SysCalendar.GetMinSupportedDateTime())
            {
                this.NavigatorState.MinDate = (DateTimeOffset)this.NavigatorState.SysCalendar.GetMinSupportedDateTime();
            }

            return this.NavigatorState.MinDate ?? (DateTimeOffset)this.NavigatorState.SysCalendar.GetMinSupportedDateTime();
        }

        /// <summary>
        /// Mirror of GetMinDate for the upper bound; a MaxDate past the supported maximum is
        /// replaced in NavigatorState by that maximum.
        /// </summary>
        internal DateTimeOffset GetMaxDate(bool systemLimit = true)
        {
            if (systemLimit)
                return (DateTimeOffset)this.NavigatorState.SysCalendar.GetMaxSupportedDateTime();

            if (CalendarExtentions.IsLesserThan(this.NavigatorState.SysCalendar.GetMaxSupportedDateTime(), (this.NavigatorState.MaxDate).Value.Date))
            {
                this.NavigatorState.MaxDate = (DateTimeOffset)this.NavigatorState.SysCalendar.GetMaxSupportedDateTime();
            }

            return this.NavigatorState.MaxDate ?? (DateTimeOffset)this.NavigatorState.SysCalendar.GetMaxSupportedDateTime();
        }

        /// <summary>
        /// Year and month come from the NavigatorState calendar, so every year and month
        /// computation in this class follows that calendar system.
        /// </summary>
        internal int GetYear(DateTimeOffset offset)
        {
            return this.NavigatorState.SysCalendar.GetYear(offset.Date);
        }

        internal int GetMonth(DateTimeOffset offset)
        {
            return this.NavigatorState.SysCalendar.GetMonth(offset.Date);
        }

        /// <summary>
        /// The item's stored IsBlackout flag is checked first; otherwise the item's date is matched
        /// against the calendar's BlackoutDates with IsEqualTo.
        /// </summary>
        internal bool IsBlackout(CalendarItemInfo info)
        {
            if (info.IsBlackout)
            {
                return true;
            }

            var blackout = this.NavigatorState.Calendar.BlackoutDates;
            if (blackout != null && blackout.Any(date => date.IsEqualTo(info.Date)))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates the range selection.
        /// </summary>
        /// <param name="item">The item.</param>
        internal void UpdateRangeSelection(CalendarItemInfo item)
        {
            // Selected is cleared first so an item that leaves the range loses its highlight; when
            // the state is None, RangeSelectionState is left as it is.
            item.DateInfo =  item.DateInfo.Remove(CalendarDateInfo.Selected);

            var state = GetRangeSelectionState(item);
            if (state != RangeSelectionState.None)
            {
                item.RangeSelectionState = state;

                item.DateInfo =  item.DateInfo.Add(CalendarDateInfo.Selected);
            }
            else
            {
                item.DateInfo =  item.DateInfo.Remove(CalendarDateInfo.Selected);
            }
        }

        /// <summary>
        /// Contract relied on here: returns the offset moved by cellDelta cells and sets
        /// failedCount to 0 only when the whole move fit; systemLimit false bounds it by the
        /// NavigatorState min and max.
        /// </summary>
        protected abstract DateTimeOffset AddCell(DateTimeOffset offset, int cellDelta, out int failedCount, bool systemLimit = true);

        protected abstract void FixOriginForMinMaxRange();

        /// <summary>
        /// UpdateInfo passes a copy of Origin, a zero position and the running cell index, and
        /// reads back the item date and whether position stayed 0.
        /// </summary>
        protected internal abstract void CalculateDateAndPosition(ref DateTimeOffset origin, ref int position, int count);

        /// <summary>
        /// Maps a navigation key to a cell step: PageUp and PageDown step one cell like Left and
        /// Right, Up and Down step a full row of ColumnCount cells, and any other key gives 0.
        /// </summary>
        internal int GetCellCount(VirtualKey key)
        {
            int cellDelta = 0;
            switch (key)
            {
                case VirtualKey.PageUp:
                case VirtualKey.Left:
                    cellDelta = -1;
                    break;
                case VirtualKey.Up:
                    cellDelta = -GetView().ColumnCount;
                    break;
                case VirtualKey.PageDown:
                case VirtualKey.Right:
                    cellDelta = 1;
                    break;
                case VirtualKey.Down:
                    cellDelta = GetView().ColumnCount;
                    break;
            }

            return cellDelta;
        }

        /// <summary>
        /// Returns false for a null date or a null BlackoutDates collection; matching uses
        /// IsEqualTo, not ==.
        /// </summary>
        internal bool IsBlackOutDate(DateTimeOffset? selectedDate)
        {
            DateTimeOffsetCollection collection = this.NavigatorState.Calendar.BlackoutDates;

            if (selectedDate.HasValue && collection != null)
            {
                foreach (DateTimeOffset blackDate in collection)
                {
                    if (blackDate.IsEqualTo((DateTimeOffset)selectedDate))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The loop is skipped when there are no blackout dates; each date goes through the
        /// single-date overload.
        /// </summary>
        internal bool IsBlackOutDate(List<DateTimeOffset> dates)
        {
            DateTimeOffsetCollection collection = this.NavigatorState.Calendar.BlackoutDates;

            if (collection != null && collection.Count > 0)
            {
                foreach (DateTimeOffset selectedDate in dates)
                {
                    if (this.IsBlackOutDate(selectedDate))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Throws when the current selection includes a blackout date. Single checks SelectedDate,
        /// Multiple checks every SelectedDates entry, and Range checks only the start and end of a
        /// set range, not the days between. Other modes are not checked.
        /// </summary>
        internal void ValidateBlackOutDate()
        {
            if (this.NavigatorState.Calendar.SelectionMode == CalendarSelectionMode.Single)
            {
                if (this.IsBlackOutDate(this.NavigatorState.Calendar.SelectedDate))
                {
                    throw new ArgumentOutOfRangeException(this.blackoutDateExceptionMessage);
                }
            }
            else if (this.NavigatorState.Calendar.SelectionMode == CalendarSelectionMode.Multiple)
            {
                if (this.IsBlackOutDate(this.NavigatorState.Calendar.SelectedDates.ToList()))
                {
                    throw new ArgumentOutOfRangeException(this.blackoutDateExceptionForSelectedDates);
                }
            }
            else if (this.NavigatorState.Calendar.SelectionMode == CalendarSelectionMode.Range)
            {
                DateTimeOffsetRange range = this.NavigatorState.Calendar.SelectedRange;

                if (range.HasRange() && (IsBlackOutDate(range.StartDate) || IsBlackOutDate(range.EndDate)))
                {
                    throw new ArgumentOutOfRangeException(this.blackoutDateExceptionForSelectedDates);
                }
            }
        }

        /// <summary>
        /// A year range item shows its start and end text on two lines joined by a hyphen; any
        /// other item shows its date's localized text for its ItemType.
        /// </summary>
        internal void UpdateItemDisplayText(CalendarItemInfo itemInfo)
        {
            if (itemInfo is CalendarYearRangeItemInfo)
            {
                CalendarYearRangeItemInfo yearRangeItem = itemInfo as CalendarYearRangeItemInfo;
                yearRangeItem.DisplayText = this.NavigatorState.GetLocalizedText(yearRangeItem.StartDate, itemInfo.ItemType);
                yearRangeItem.DisplayText = yearRangeItem.DisplayText + "-\n" + this.NavigatorState.GetLocalizedText(yearRangeItem.EndDate, itemInfo.ItemType);
            }
            else
            {
                itemInfo.DisplayText = this.NavigatorState.GetLocalizedText(itemInfo.Date, itemInfo.ItemType);
            }
        }

        /// <summary>
        /// Scrolls to view.
        /// </summary>
        /// <param name="offset">The offset.</param>
        protected internal virtual void ScrollToView(DateTimeOffset offset)
        {
            // Resets the pixel remainder so the next scroll starts from a row boundary; the
            // scrolled event is raised even when no view exists.
            this.NavigatorState.Delta = 0;

            if (this.GetView() != null)
            {
                this.FixOriginForMinMaxRange();
                this.SetNavigationButtonVisibility();

                // Make sure all the items for the current projection are valid before this projection is applied. 
                this.GetView().InvalidateLayout();
            }

            this.NavigatorState.RaiseViewScrolled(this.NavigatorState);
        }

        /// <summary>
        /// Sets the starting value of the in-scope counter that UpdateInfo increments at each
        /// boundary.
        /// </summary>
        protected internal abstract void ToggleOutOfScope(ref int segment);

        /// <summary>
        /// The item collection is chosen by display mode; Decades of the CenturyNavigator is used
        /// whenever no other collection is set.
        /// </summary>
        internal void UpdateInfo()
        {
            ObservableCollection<CalendarItemInfo> convention = null;
            int index = 0;
            switch (this.NavigatorState.Calendar.DisplayMode)
            {
                case CalendarDisplayMode.Month:
                    convention = this.NavigatorState.MonthNavigator.Dates;
                    // In month view with week numbers, the walk starts past the first
                    // NumberOfWeeksInView + 1 entries.
                    index = this.NavigatorState.Calendar.ShowWeekNumbers ? this.NavigatorState.Calendar.NumberOfWeeksInView + 1 : 0;
                    break;
                case CalendarDisplayMode.Year:
                    convention = this.NavigatorState.YearNavigator.Months;
                    break;
                case CalendarDisplayMode.Decade:
                    convention = this.NavigatorState.DecadeNavigator.Years;
                    break;
            }

            int count = convention != null ? convention.Count : this.NavigatorState.CenturyNavigator.Decades.Count;
            int toggle = 0;
            int position = 0;
            ToggleOutOfScope(ref toggle);
            // position restarts at 0 regardless of the start index, so each item's date is
            // computed from Origin and its ordinal among the walked items.
            for (; index < count; index++)
            {
                DateTimeOffset origin = this.NavigatorState.Origin;
                int buffer = 0;
                this.CalculateDateAndPosition(ref origin, ref buffer, position++);
                // Each time position stays 0 the counter advances; only items seen while it equals
                // 1 are in scope. Example: a start of 0 makes items before the first boundary out
                // of scope, items up to the second boundary in scope, and the rest out of scope.
                if (buffer == 0)
                {
                    toggle++;
                }

                var convention1 = convention != null ? convention[index] : this.NavigatorState.CenturyNavigator.Decades[index];
                var yearRange = convention1 as CalendarYearRangeItemInfo;
                if (yearRange != null)
                {
                    // A year range ends at the last year of origin's decade. Example: year 1987
                    // gives (1980 + 9) - 1987 = 2, so EndDate is origin plus 2 years.
                    var year = this.NavigatorState.SysCalendar.GetYear(origin.Date);
                    var endYear = (year / 10) * 10 + 9;
                    endYear -= year;
                    yearRange.StartDate = origin;
                    int failed;
                    yearRange.EndDate = AddYears(origin, endYear, out failed);
                }

                // Flags, text and selection are reset only when the item's date changed; blackout,
                // disabled and selection are then recomputed for every item.
                if (!(convention1.Date.IsEqualTo(origin)))
                {
                    convention1.IsBlackout = false;
                    convention1.Remove(CalendarDateInfo.Disabled);
                    convention1.Date = origin;
                    convention1.DisplayText = string.Empty;
                    this.UpdateItemDisplayText(convention1);
                    this.UpdateCalendarItemSelection(convention1);
                }

                convention1.IsBlackout = this.IsBlackout(convention1);

                if (this.IsBeyondMinMaxDate(convention1))
                {
                    convention1.Add(CalendarDateInfo.Disabled);
                }
                else
                {
                    convention1.Remove(CalendarDateInfo.Disabled);
                }

                this.UpdateCalendarItemSelection(convention1);

                if (toggle == 1)
                {
                    convention1.Remove(CalendarDateInfo.OutOfScope);
                }
                else
                {
                    convention1.Add(CalendarDateInfo.OutOfScope);
                }
            }
        }

        /// <summary>
        /// Updates the origin.
        /// </summary>
        /// <param name="inputDate">The input date.</param>
        /// <param name="cellDelta">The cell delta.</param>
        internal void UpdateOrigin(DateTimeOffset inputDate, int cellDelta)
        {
            // Advances Origin and FocusedOrigin in cellDelta steps while inputDate is still at or
            // after the next step. Example: cellDelta 7 and inputDate 20 days past Origin moves
            // both by 14 days, because the step at 21 passes inputDate.
            DateTimeOffset currentOrigin;
            int failedCount;
            currentOrigin = this.AddCell(this.NavigatorState.Origin, cellDelta, out failedCount);
            while (inputDate.IsGreaterThanOrEqualTo(currentOrigin))
            {
                this.NavigatorState.Origin = this.NavigatorState.FocusedOrigin = currentOrigin;
                currentOrigin = this.AddCell(this.NavigatorState.Origin, cellDelta, out failedCount);
            }
        }

        /// <summary>
        /// Gets the month diff.
        /// </summary>
        /// <param name="greater">The greater.</param>
        /// <param name="smaller">The smaller.</param>
        /// <returns></returns>
        private int GetMonthDiff(DateTimeOffset greater, DateTimeOffset smaller)
        {
            // Signed month count from smaller to greater. For different years the arguments are
            // swapped so greater is later, and the sign is restored at the end. The count is
            // greater's month, plus every month of the years between, plus the months left in
            // smaller's year. Example with 12 months per year: month 10 of year Y to month 3 of
            // Y+2 gives 3 + 12 + 2 = 17.
            int monthDiff;
            bool sign = false;
            if (this.GetYear(greater) == this.GetYear(smaller))
                return this.GetMonth(greater) - this.GetMonth(smaller);

            if (this.GetYear(greater) < this.GetYear(smaller))
            {
                var swap = greater;
                greater = smaller;
                smaller = swap;
                sign = true;
            }

            var year = this.GetYear(greater) - 1;
            monthDiff = this.GetMonth(greater);
            while (year > this.GetYear(smaller))
                monthDiff += this.NavigatorState.SysCalendar.GetMonthsInYear(year--);

            monthDiff += this.NavigatorState.SysCalendar.GetMonthsInYear(this.GetYear(smaller)) - this.GetMonth(smaller);

            return sign ? -monthDiff : monthDiff;
        }

        /// <summary>
        /// Gets the focused origin.
        /// </summary>
        /// <returns></returns>
        private DateTimeOffset GetFocusedOrigin()
        {
            // Picks which of up to three consecutive periods fills most of the visible cells
            // (leading blanks excluded) and returns its start. residual counts the current
            // period's remaining units; previousOffset and nextOffset are the next two periods,
            // with previentReminder and nextReminder their sizes.
            var itemCount = GetView().RowCount * GetView().ColumnCount;
            itemCount -= this.NavigatorState.InitialBlankCount;

            var original = this.NavigatorState.Origin;
            DateTimeOffset previousOffset = new DateTimeOffset(), nextOffset = new DateTimeOffset();
            int residual = 0, previentReminder = 0, nextReminder = 0, failed;
            switch (this.NavigatorState.Calendar.DisplayMode)
            {
                case CalendarDisplayMode.Month:
                    residual = this.NavigatorState.SysCalendar.GetDaysInMonth(this.GetYear(original), this.GetMonth(original));
                    // Example: day 25 of a 30-day month gives residual 5, and adding 6 days
                    // reaches day 1 of the next month.
                    residual -= this.NavigatorState.SysCalendar.GetDayOfMonth(original.Date);
                    previousOffset = this.AddDays(original, residual + 1, out failed);
                    nextOffset = this.AddMonths(previousOffset, 1, out failed);
                    previentReminder = this.NavigatorState.SysCalendar.GetDaysInMonth(this.GetYear(previousOffset), this.GetMonth(previousOffset));
                    nextReminder = this.NavigatorState.SysCalendar.GetDaysInMonth(this.GetYear(nextOffset), this.GetMonth(nextOffset));
                    break;
                case CalendarDisplayMode.Year:
                    previousOffset = this.AddYears(original, 1, out failed);
                    nextOffset = this.AddYears(previousOffset, 1, out failed);

                    residual = this.NavigatorState.SysCalendar.GetMonthsInYear(this.GetYear(original));
                    residual -= this.GetMonth(original);

                    previentReminder = this.NavigatorState.SysCalendar.GetMonthsInYear(this.GetYear(previousOffset));
                    nextReminder = this.NavigatorState.SysCalendar.GetMonthsInYear(this.GetYear(nextOffset));
                    break;
                case CalendarDisplayMode.Decade:
                    int currentYear = this.GetYear(original);
                    int quotient = (currentYear / 10) * 10;
                    // Aligns original to its decade start: year 1987 gives residual 3 and a move
                    // of -7 years to 1980, then 1990 and 2000 follow.
                    residual = (quotient + 10) - currentYear;
                    original = this.AddYears(original, residual - 10, out failed);
                    previousOffset = this.AddYears(original, 10, out failed);
                    nextOffset = this.AddYears(previousOffset, 10, out failed);
                    previentReminder = 10;
                    nextReminder = 10;
                    break;
                case CalendarDisplayMode.Century:
                    currentYear = this.GetYear(original);
                    quotient = currentYear / 100 * 100;
                    residual = quotient + 100 - currentYear;
                    // Same alignment per century: 1987 moves to 1900 with residual 13, which
                    // becomes 1 decade cell after dividing by 10.
                    original = this.AddYears(original, residual - 100, out failed);
                    previousOffset = this.AddYears(original, 100, out failed);
                    nextOffset = this.AddYears(previousOffset, 100, out failed);
                    residual /= 10;
                    previentReminder = 10;
                    nextReminder = 10;
                    break;
            }

            // Example with 42 cells: residual 5, then a 31-day month and a 30-day month. 5 + 31 is
            // under 42, but 5 + 31 + 30 reaches it, and 31 > 42 - 31 - 5 = 6, so the next month's
            // start is returned.
            if (residual >= itemCount)
                return original;

            if (residual + previentReminder >= itemCount)
            {
                return residual > itemCount - residual ? original : previousOffset;
            }

            if (residual + previentReminder + nextReminder >= itemCount)
            {
                return previentReminder > itemCount - previentReminder - residual ? previousOffset : nextOffset;
            }

            return nextOffset;
        }

        /// <summary>
        /// Sets the navigation button visibility.
        /// </summary>
        private void SetNavigationButtonVisibility()
        {
            // Previous is enabled when one cell back fits within the NavigatorState bounds; next
            // is enabled when a full page forward fits.
            this.NavigatorState.PreviousScrollButtonEnabled = this.GetNavigationButtonVisibility(false);
            this.NavigatorState.NextScrollButtonEnabled = this.GetNavigationButtonVisibility(true);
        }

        /// <summary>
        /// Gets the next scroll button visibility.
        /// </summary>
        /// <param name="next">if set to <c>true</c> [next].</param>
        /// <returns></returns>
        private bool GetNavigationButtonVisibility(bool next)
        {
            int count;
            var perCount = next ? GetView().RowCount * GetView().ColumnCount : -1;
            this.AddCell(this.NavigatorState.Origin, perCount, out count, false);
            return count == 0;
        }


        /// <summary>
        /// Add years.
        /// </summary>
        /// <param name="offset">The offset value.</param>
        /// <param name="delta">The delta value.</param>
        /// <returns>
        /// The DateTimeOffset Year.
        /// </returns>
        private bool TryAddYears(ref DateTimeOffset offset, int delta)
        {
            // Converts the calendar's ArgumentException for an out-of-range result into false;
            // offset is changed only on success.
            try
            {
                offset = (DateTimeOffset)this.NavigatorState.SysCalendar.AddYears(offset.Date, delta).ToLocalDate();
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Add months.
        /// </summary>
        /// <param name="offset">The offset value.</param>
        /// <param name="delta">The delta value.</param>
        /// <returns>The DateTimeOffset Month.</returns>
        private bool TryAddMonths(ref DateTimeOffset offset, int delta)
        {
            // Same as TryAddYears, for months.
            try
            {
                offset = (DateTimeOffset)this.NavigatorState.SysCalendar.AddMonths(offset.Date, delta).ToLocalDate();
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the calendar item selection.
        /// </summary>
        /// <param name="info">The information.</param>
        private void UpdateCalendarItemSelection(CalendarItemInfo info)
        {
            // None clears the item, Single and Multiple select it when the subclass Compare
            // matches, and Range clears it before applying the range state.
            CalendarSelectionMode selMode = this.NavigatorState.Calendar.SelectionMode;

            switch (selMode)
            {
                case CalendarSelectionMode.None:
                    info.UnSelect();
                    break;
                case CalendarSelectionMode.Single:
                    this.UpdateSelection(info, this.Compare(info, this.NavigatorState.Calendar.SelectedDate));
                    break;
                case CalendarSelectionMode.Multiple:
                    this.UpdateSelection(info, this.Compare(info, this.NavigatorState.Calendar.SelectedDates));
                    break;
                case CalendarSelectionMode.Range:
                    info.UnSelect();
                    this.UpdateRangeSelection(info);
                    break;
            }
        }

        /// <summary>
        /// Updates the SelectioMode selection.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="isSelect">if set to <c>true</c> [is select].</param>
        private void UpdateSelection(CalendarItemInfo info, bool isSelect)
        {
            // A selected blackout item throws only in month display with Single or Multiple
            // selection; in any other case it is selected anyway.
            if (isSelect)
            {
                if(info.IsBlackout)
                {
                    var calendar = this.NavigatorState.Calendar;
                    if (calendar != null && calendar.DisplayMode == CalendarDisplayMode.Month)
                    {
                        switch (calendar.SelectionMode)
                        {
                            case CalendarSelectionMode.Single:
                                throw new ArgumentOutOfRangeException(blackoutDateExceptionMessage);
                            case CalendarSelectionMode.Multiple:
                                throw new ArgumentOutOfRangeException(blackoutDateExceptionForSelectedDates);
                        }

                    }
                }
                info.Select();
            }
            else
            {
                info.UnSelect();
            }
        }

        #endregion
    }
}
