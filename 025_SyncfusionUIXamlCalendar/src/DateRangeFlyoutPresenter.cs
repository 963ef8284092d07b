/*
 * Hosts an SfCalendar in a drop-down flyout presenter and keeps its own SelectedRange dependency
 * property in step with the calendar's range in both directions. A range change on the calendar
 * arrives in OnCalendarSelectedRangeChanged, which writes SelectedRange. The property callback
 * then pushes that value back to the calendar only when it differs, raises
 * SelectedDateRangeChanged and switches the OK button visual state. While only a start date is
 * picked, MinDatesCountInRange and MaxDatesCountInRange disable days around it, both as items are
 * prepared and by re-walking the realized items after each change. The extension class supplies
 * the flag arithmetic and day-level date comparisons used here.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Core;
using Syncfusion.UI.Xaml.Editors;
using System.Collections.Generic;

namespace Syncfusion.UI.Xaml.Calendar
{
    public class DateRangeFlyoutPresenter : DropDownFlyoutPresenter, IDisposable
    {
        /// <summary>
        /// Identifies <see cref="SelectedRange"/> Dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedRangeProperty =
            DependencyProperty.Register("SelectedRange", typeof(DateTimeOffsetRange), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(null, new PropertyChangedCallback(OnSelectedRangeChanged)));

        /// <summary>
        /// Identifies <see cref="MinDatesCountInRange"/> Dependency property.
        /// </summary>
        public static readonly DependencyProperty MinDatesCountInRangeProperty =
            DependencyProperty.Register("MinDatesCountInRange", typeof(ulong), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(0ul));

        /// <summary>
        /// Identifies <see cref="MaxDatesCountInRange"/> Dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxDatesCountInRangeProperty =
            DependencyProperty.Register("MaxDatesCountInRange", typeof(object), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifies <see cref="PresetPosition"/> Dependency property.
        /// </summary>
        public static readonly DependencyProperty PresetPositionProperty =
            DependencyProperty.Register("PresetPosition", typeof(PresetPosition), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(PresetPosition.End));

        /// <summary>
        /// Identifies <see cref="MinDate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinDateProperty =
            DependencyProperty.Register("MinDate", typeof(DateTimeOffset), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(new DateTimeOffset(1920, 1, 1, 0, 0, 0, TimeSpan.Zero)));

        /// <summary>
        /// Identifies <see cref="MaxDate"/> Dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxDateProperty =
            DependencyProperty.Register("MaxDate", typeof(DateTimeOffset), typeof(DateRangeFlyoutPresenter),
            new PropertyMetadata(new DateTimeOffset(2120, 12, 31, 23, 59, 59, TimeSpan.Zero)));

        public DateRangeFlyoutPresenter()
        {
            // The default style is looked up by this exact type, so a template must exist for
            // DateRangeFlyoutPresenter itself.
            DefaultStyleKey = typeof(DateRangeFlyoutPresenter);
            // Loaded re-attaches the calendar handlers and positions the displayed month, and
            // Unloaded detaches the handlers, so each time the popup opens the handlers are
            // attached again.
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        /// <summary>
        /// Event raised when date item is prepared.
        /// </summary>
        public event EventHandler<CalendarItemPreparedEventArgs> ItemPrepared;

        /// <summary>
        /// Selected date range has been changed.
        /// </summary>
        public event EventHandler<SelectedDateRangeChangedEventArgs> SelectedDateRangeChanged;

        /// <summary>
        /// Gets or sets the selected date range.
        /// </summary>
        public DateTimeOffsetRange SelectedRange
        {
            get { return (DateTimeOffsetRange)GetValue(SelectedRangeProperty); }
            set { SetValue(SelectedRangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets minimum no of dates that can be selected in calendar.
        /// </summary>
        public ulong MinDatesCountInRange
        {
            // Zero means no minimum; every check in this class treats MinDatesCountInRange != 0 as
            // "a minimum is set".
            get { return (ulong)GetValue(MinDatesCountInRangeProperty); }
            set { SetValue(MinDatesCountInRangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets maximum no of dates that can be selected in calendar.
        /// </summary>
        public ulong? MaxDatesCountInRange
        {
            // The property is registered as object with a null default, so null means no maximum
            // and a stored ulong unboxes into ulong?.
            get { return (ulong?)GetValue(MaxDatesCountInRangeProperty); }
            set { SetValue(MaxDatesCountInRangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets minimum date that can be displayed in calendar. 
        /// </summary>
        public DateTimeOffset MinDate
        {
            get { return (DateTimeOffset)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets maximum date that can be displayed in calendar. 
        /// </summary>
        public DateTimeOffset MaxDate
        {
            get { return (DateTimeOffset)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the preset position based on calendar.
        /// </summary>
        public PresetPosition PresetPosition
        {
            get { return (PresetPosition)GetValue(PresetPositionProperty); }
            set { SetValue(PresetPositionProperty, value); }
        }

        /// <summary>
        /// Template part named "PresetView"; it stays null when the template has no
        /// ContentPresenter of that name.
        /// </summary>
        internal ContentPresenter PresetsContentPresenter { get; set; }

        /// <summary>
        /// Template part named "Calendar"; most handlers check it for null before use.
        /// </summary>
        internal SfCalendar LeftCalendar { get; set; }

        /// <summary>
        /// Dispose 
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed because disposing already releases the calendar.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            // The as casts leave either property null when the template lacks that part or it has
            // another type.
            LeftCalendar = this.GetTemplateChild("Calendar") as SfCalendar;
            PresetsContentPresenter = this.GetTemplateChild("PresetView") as ContentPresenter;

            // A SelectedRange set before the template existed was not forwarded, because the
            // change callback skips a null LeftCalendar, so it is forwarded here.
            if (SelectedRange != null)
            {
                if (LeftCalendar != null)
                {
                    // IsEqual compares whole days, so an equal range is not reassigned and the
                    // calendar raises no change event for it.
                    if (!SelectedRange.IsEqual(LeftCalendar.SelectedRange))
                    {
                        LeftCalendar.SelectedRange = SelectedRange;
                    }
                }
            }
            // Hooked here as well as in OnLoaded, because applying the template can replace
            // LeftCalendar with a new instance.
            this.Hook();

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only managed references are released; the calendar is disposed and both template
            // parts are cleared.
            if (disposing)
            {
                if (LeftCalendar != null)
                {
                    LeftCalendar.Dispose();
                    LeftCalendar = null;
                }

                if (PresetsContentPresenter != null)
                {
                    PresetsContentPresenter = null;
                }
            }
        }

        /// <summary>
        /// Validate old range, new range, update calendar's new selection, set ok button enabled and raise selected range changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private static void OnSelectedRangeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var flyoutPresenter = sender as DateRangeFlyoutPresenter;

            // The as casts turn a null old or new value into null without throwing.
            var oldValue = args.OldValue as DateTimeOffsetRange;
            var newValue = args.NewValue as DateTimeOffsetRange;

            if (newValue != null)
            {
                if (flyoutPresenter.LeftCalendar != null)
                {
                    // A change that came from the calendar already matches it, so this check stops
                    // the value echoing back and raising another calendar event.
                    if (!newValue.IsEqual(flyoutPresenter.LeftCalendar.SelectedRange))
                    {
                        flyoutPresenter.LeftCalendar.SelectedRange = newValue;
                    }
                }
            }
            else if (flyoutPresenter.LeftCalendar != null)
            {
                // A cleared SelectedRange clears the calendar's selection too.
                flyoutPresenter.LeftCalendar.SelectedRange = null;
            }

            // The event fires even when the calendar was not updated, such as before the template
            // is applied.
            if (flyoutPresenter.SelectedDateRangeChanged != null)
            {
                SelectedDateRangeChangedEventArgs ea = new SelectedDateRangeChangedEventArgs(oldValue, newValue);
                flyoutPresenter.SelectedDateRangeChanged(flyoutPresenter, ea);
            }

            // HasRange needs both ends, so a range with only a start date leaves the OK button
            // disabled.
            VisualStateManager.GoToState(flyoutPresenter, flyoutPresenter.SelectedRange.HasRange() ? "OKButtonEnabled" : "OKButtonDisabled", false);
        }

        private void Hook()
        {
            // Hook runs from both OnApplyTemplate and OnLoaded; unhooking first stops each handler
            // being attached twice and firing twice per event.
            this.UnHook();

            if (this.LeftCalendar != null)
            {
                LeftCalendar.SelectedDateRangeChanged += OnCalendarSelectedRangeChanged;
                LeftCalendar.ItemPrepared += OnCalendarItemPrepared;
            }
        }
        private void UnHook()
        {
            if (this.LeftCalendar != null)
            {
                LeftCalendar.SelectedDateRangeChanged -= OnCalendarSelectedRangeChanged;
                LeftCalendar.ItemPrepared -= OnCalendarItemPrepared;
            }
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Detaching here lets the unloaded presenter stop reacting to calendar changes until
            // it loads again.
            this.UnHook();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Re-attaches handlers removed by an earlier Unloaded.
            this.Hook();

            if (SelectedRange != null && SelectedRange.StartDate.HasValue)
            {
                // Opens the calendar on the month that holds the selected start date.
                LeftCalendar.SetDisplayDate(SelectedRange.StartDate.Value);
            }

            // The focused origin is read after SetDisplayDate, so the clamping below works on the
            // date actually shown.
            var selectionDate = LeftCalendar.GetActiveNavigator().NavigatorState.FocusedOrigin;

            // Day-level check: with MaxDate on the 10th of a month, a focused date on the 11th
            // moves the display back to MaxDate, while one later on the 10th itself stays put.
            if (selectionDate.IsGreaterThan(this.MaxDate))
            {
                LeftCalendar.SetDisplayDate(this.MaxDate);
            }

            if (selectionDate.IsLesserThan(this.MinDate))
            {
                LeftCalendar.SetDisplayDate(this.MinDate);
            }

            VisualStateManager.GoToState(this, this.SelectedRange.HasRange() ? "OKButtonEnabled" : "OKButtonDisabled", false);
            // PresetPosition.End gives EndAlignment; any other value gives StartAlignment.
            VisualStateManager.GoToState(this, this.PresetPosition == PresetPosition.End ? "EndAlignment" : "StartAlignment", false);
        }

        private void OnCalendarItemPrepared(object sender, CalendarItemPreparedEventArgs e)
        {
            // Subscribers see the item first so they can mark it as blackout; a blackout item then
            // skips the disabling below, but only when a subscriber exists.
            if (this.ItemPrepared != null)
            {
                this.ItemPrepared(this, e);

                if (e.ItemInfo.IsBlackout)
                {
                    return;
                }
            }

            // Days outside the calendar's own min and max dates are always disabled here.
            if (this.LeftCalendar.GetActiveNavigator().IsBeyondMinMaxDate(e.ItemInfo))
            {
                e.ItemInfo.Add(CalendarDateInfo.Disabled);
            }
            else
            {
                // Count limits apply only while a range is half picked (start set, no end) and at
                // least one limit is set.
                if (this.SelectedRange != null && this.SelectedRange.StartDate.HasValue && !this.SelectedRange.EndDate.HasValue && (this.MaxDatesCountInRange != null || this.MinDatesCountInRange != 0))
                {
                    // CanSelect returns true for days outside the allowed window, so a true result
                    // disables the day.
                    if (this.CanSelect(e.ItemInfo.Date.Date))
                    {
                        e.ItemInfo.Add(CalendarDateInfo.Disabled);
                    }
                }
            }
        }

        private void OnCalendarSelectedRangeChanged(object sender, SelectedDateRangeChangedEventArgs e)
        {
            // With both limits at zero and only a start picked, the range collapses to one day:
            // picking the 5th gives start 5th and end 5th at once.
            if (this.MaxDatesCountInRange != null && this.MaxDatesCountInRange == 0 && this.MinDatesCountInRange == 0 && e.RangeStartNewValue.HasValue && !e.RangeEndNewValue.HasValue)
            {
                SelectedRange = new DateTimeOffsetRange(e.RangeStartNewValue, e.RangeStartNewValue);
            }
            else if (!e.RangeStartNewValue.HasValue && !e.RangeEndNewValue.HasValue)
            {
                SelectedRange = null;

                // Re-walking with SelectedRange now null makes every non-blackout item enabled
                // again, which undoes days disabled around the old start date.
                if (this.MaxDatesCountInRange != null || this.MinDatesCountInRange != 0)
                {
                    this.ValidateDayCount(LeftCalendar);
                }
            }
            else
            {
                // Covers a start-only pick and a full range; a start-only pick leaves OK disabled
                // until an end arrives.
                SelectedRange = new DateTimeOffsetRange(e.RangeStartNewValue, e.RangeEndNewValue);

                if (this.MaxDatesCountInRange != null || this.MinDatesCountInRange != 0)
                {
                    // Re-walking after the assignment makes ValidateDayCount read the new start
                    // date.
                    this.ValidateDayCount(LeftCalendar);
                }
            }
        }

        /// <summary>
        /// Prepared items are checked only when they are created, so items already shown must be
        /// updated here after the start date changes; the walk covers the CalendarItem descendants
        /// now in the visual tree.
        /// </summary>
        private void ValidateDayCount(SfCalendar calendar)
        {
            var items = VisualTree.FindDescendants<CalendarItem>(calendar).ToList();
            foreach (var item in items)
            {
                var data = item.DataContext as CalendarItemInfo;
                if (data != null)
                {
                    var dataItem = data.Date.Date;

                    // Blackout days are marked and made unclickable, and skipped so they are
                    // neither disabled nor re-enabled by the count rules.
                    if (calendar.BlackoutDates != null && calendar.BlackoutDates.Contains(dataItem))
                    {
                        data.IsBlackout = true;
                        item.IsHitTestVisible = false;
                        continue;
                    }

                    // Without a half-picked range no day is disabled, so items disabled earlier
                    // are re-enabled.
                    var isDisabled = this.SelectedRange != null && this.SelectedRange.StartDate.HasValue && !this.SelectedRange.EndDate.HasValue ? this.CanSelect(dataItem) : false;

                    if (isDisabled)
                    {
                        data.Add(CalendarDateInfo.Disabled);
                        // The flag drives how the item looks, and IsEnabled stops it being picked.
                        item.IsEnabled = false;
                    }
                    else
                    {
                        data.Remove(CalendarDateInfo.Disabled);
                        item.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a day must be disabled relative to the start date. With start on the
        /// 10th and MaxDatesCountInRange 3, days after the 13th or before the 7th give true. With
        /// MinDatesCountInRange 2, the 9th, 10th and 11th give true, the start day included.
        /// </summary>
        private bool CanSelect(DateTime date)
        {
            var valid = this.SelectedRange.StartDate.Value.Date;
            if (this.MaxDatesCountInRange != null)
            {
                // A ulong cannot be negated in C#, so the count goes through Convert.ToInt64
                // before it is used to step backwards.
                bool dateOutOfRange = date > valid.AddDays(this.MaxDatesCountInRange.Value)
                    || date < valid.AddDays(-Convert.ToInt64(this.MaxDatesCountInRange.Value));
                if (dateOutOfRange)
                {
                    return true;
                }
            }
            // The maximum check only returns early on true, so a day inside the maximum window
            // still faces the minimum check.
            if (this.MinDatesCountInRange != 0)
            {
                // Both bounds are strict, so days exactly MinDatesCountInRange away from the start
                // stay selectable.
                return date < valid.AddDays(this.MinDatesCountInRange) && date > valid.AddDays(-Convert.ToInt64(this.MinDatesCountInRange));
            }
            return false;
        }
    }

    /// <summary>
    /// Flag arithmetic on CalendarDateInfo plus day-level comparisons of dates and ranges.
    /// </summary>
    internal static class CalendarExtentions
    {
        public static bool Contains(this CalendarDateInfo superset, CalendarDateInfo subset)
        {
            // True only when every bit of subset is set: Selected|Disabled contains Disabled, but
            // Disabled alone does not contain Selected|Disabled.
            return (superset & subset) == subset;
        }

        public static CalendarDateInfo Remove(this CalendarDateInfo superset, CalendarDateInfo subset)
        {
            // Clears the subset bits and keeps the rest; clearing a bit that is not set leaves the
            // value unchanged.
            return (CalendarDateInfo)superset & ~subset;
        }

        public static CalendarDateInfo Add(this CalendarDateInfo superset, CalendarDateInfo subset)
        {
            return superset | subset;
        }

        public static CalendarDateInfo Toggle(this CalendarDateInfo superset, CalendarDateInfo subset)
        {
            // Flips each bit of subset, so two calls with the same flag restore the original
            // value.
            return superset ^ subset;
        }

        public static void Select(this CalendarItemInfo date)
        {
            // CalendarDateInfo is an enum and therefore a value type, so the result must be
            // assigned back to DateInfo for the change to stick.
            date.DateInfo = date.DateInfo.Add(CalendarDateInfo.Selected);
        }

        public static void UnSelect(this CalendarItemInfo date)
        {
            date.DateInfo = date.DateInfo.Remove(CalendarDateInfo.Selected);
        }

        public static void ToggleSelection(this CalendarItemInfo date)
        {
            date.DateInfo = date.DateInfo.Toggle(CalendarDateInfo.Selected);
        }

        public static void Add(this CalendarItemInfo date, CalendarDateInfo info)
        {
            date.DateInfo = date.DateInfo.Add(info);
        }

        public static void Remove(this CalendarItemInfo date, CalendarDateInfo info)
        {
            date.DateInfo = date.DateInfo.Remove(info);
        }

        public static bool IsKeyPressed(this Windows.System.VirtualKey key)
        {
            var handler = Syncfusion.UI.Xaml.Editors.DateTimeHandler.GetVirtualKeyStates(key);
            // The key counts as pressed when the lowest bit of the returned state is set.
            return ((int)handler & 1) == 1;
        }

        public static bool IsEqual(this DateTimeOffsetRange source, DateTimeOffsetRange target)
        {
            var result = false;

            // Same reference or both null counts as equal; exactly one null falls through to
            // false.
            if (source == target)
            {
                result = true;
            }
            else if (source != null && target != null)
            {
                // Ends are compared by day only, so starts at 09:00 and 17:00 on the same day are
                // equal.
                var start = source.StartDate.IsEqualTo(target.StartDate);
                var end = source.EndDate.IsEqualTo(target.EndDate);

                result = start && end;
            }

            return result;
        }

        internal static bool IsGreaterThan(this DateTimeOffset source, DateTimeOffset target)
        {
            // Only the date parts are compared, so any time on a later day is greater, but a later
            // time on the same day is not.
            if (source.Date > target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsLesserThan(this DateTimeOffset source, DateTimeOffset target)
        {
            if (source.Date < target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsGreaterThan(this DateTime source, DateTime target)
        {
            if (source.Date > target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsLesserThan(this DateTime source, DateTime target)
        {
            if (source.Date < target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsGreaterThanOrEqualTo(this DateTimeOffset source, DateTimeOffset target)
        {
            if (source.Date >= target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsLesserThanOrEqualTo(this DateTimeOffset source, DateTimeOffset target)
        {
            if (source.Date <= target.Date)
            {
                return true;
            }

            return false;
        }

        internal static bool IsEqualTo(this DateTimeOffset source, DateTimeOffset target)
        {
            if (source.Date == target.Date)
            {
                return true;
            }

            return false;
        }

        internal static DateTime GetMinSupportedDateTime(this System.Globalization.Calendar systemCalendar)
        {
            // Passed through ToLocalDate so the converted value never lands on a different day.
            return systemCalendar.MinSupportedDateTime.ToLocalDate();
        }

        internal static DateTime GetMaxSupportedDateTime(this System.Globalization.Calendar systemCalendar)
        {
            return systemCalendar.MaxSupportedDateTime.ToLocalDate();
        }

        /// <summary>
        /// True only for a non-null range whose start and end are both set.
        /// </summary>
        internal static bool HasRange(this DateTimeOffsetRange source)
        {
            if (source == null)
            {
                return false;
            }
            if (!source.StartDate.HasValue)
            {
                return false;
            }
            if (!source.EndDate.HasValue)
            {
                return false;
            }
            return true;
        }

        internal static bool IsInRange(this DateTimeOffset date, DateTimeOffsetRange dateRange, bool isInclusive = true)
        {
            var result = false;
            // An incomplete or null range gives false for every date.
            if (dateRange.HasRange())
            {
                if (isInclusive)
                {
                    // With a range from the 3rd to the 7th, inclusive mode accepts the 3rd through
                    // the 7th, while exclusive mode accepts only the 4th through the 6th.
                    result = date.IsGreaterThanOrEqualTo(dateRange.StartDate.Value) && date.IsLesserThanOrEqualTo(dateRange.EndDate.Value);
                }
                else
                {
                    result = date.IsGreaterThan(dateRange.StartDate.Value) && date.IsLesserThan(dateRange.EndDate.Value);
                }
            }
            return result;
        }

        internal static DateTime ToLocalDate(this DateTime date)
        {
            // The local time is used only when it falls on the same day; 23:30 UTC at a +02:00
            // offset becomes 01:30 the next day, so the original value is returned instead.
            var localDate = date.ToLocalTime();
            if (date.Date == localDate.Date)
            {
                return localDate;
            }
            else
            {
                return date;
            }
        }

        private static bool IsEqualTo(this DateTimeOffset? source, DateTimeOffset? target)
        {
            var result = false;
            // Nullable == gives true when both are null or both hold the same instant; exactly one
            // null ends as false, and other values are compared by day.
            if (source == target)
            {
                result = true;
            }
            else if (source.HasValue && target.HasValue)
            {
                result = source.Value.IsEqualTo(target.Value);
            }
            return result;
        }
    }
}
