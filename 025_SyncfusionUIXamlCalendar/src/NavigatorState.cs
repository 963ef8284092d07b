/*
 * Coordinates a calendar control's four drill-down levels (days, months, years and decades), each
 * driven by its own navigator, and tracks the active navigator that handles scrolling, header text
 * and item refreshes. It sizes each level's item collection from its layout's row and column
 * counts, keeps week-number items at the front of the month collection, and builds and caches
 * culture-aware formatters for item text. A click on an item either drills into the next finer
 * level or changes SelectedDate, SelectedDates or SelectedRange, depending on the selection mode.
 * The selection, blackout and style handlers push calendar property changes down into the item
 * models. InitViews must run before the count callbacks and the week-number methods can work,
 * because they read each navigator's view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.System;
using Syncfusion.UI.Xaml.Editors;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation.Metadata;
using Windows.Globalization.DateTimeFormatting;

namespace Syncfusion.UI.Xaml.Calendar
{
    internal class NavigatorState : IDisposable
    {
        /// <summary>
        /// Seven models with ItemType Week, one per day-name cell. UpdateWeekItems attaches them to
        /// the header grid's children on demand.
        /// </summary>
        private List<CalendarItemInfo> weeks;

        private MonthViewNavigator monthViewNavigator;

        private YearViewNavigator yearViewNavigator;

        private DecadeViewNavigator decadeViewNavigator;

        private CenturyViewNavigator centuryViewNavigator;

        private DateTimeFormatter dayFormater;

        private DateTimeFormatter weekFormater;

        private DateTimeFormatter monthFormater;

        private DateTimeFormatter yearFormater;

        private DateTimeFormatter customFormater;

        /// <summary>
        /// The item last marked Selected by a click in Single or Range mode. In Single mode, its
        /// Selected flag is cleared before another item is marked.
        /// </summary>
        private CalendarItemInfo currentlySelectedItem;

        /// <summary>
        /// Tokens returned by RegisterPropertyChangedCallback for each view's ColumnCount and
        /// RowCount. UnregisterPropertyChangedCallback needs them to remove the matching callbacks.
        /// </summary>
        private long monthViewColumnCountToken;

        private long monthViewRowCountToken;

        private long yearViewColumnCountToken;

        private long yearViewRowCountToken;

        private long decadeViewColumnCountToken;

        private long decadeViewRowCountToken;

        private long centuryViewColumnCountToken;

        private long centuryViewRowCountToken;

        /// <summary>
        /// Cache of calendar instances keyed by type name. It is static, so every NavigatorState
        /// shares it, and GetCalendar fills it by reflection.
        /// </summary>
        private static readonly Dictionary<string, System.Globalization.Calendar> Calendars = new Dictionary<string, System.Globalization.Calendar>();

        /// <summary>
        /// Messages for the InvalidOperationException and ArgumentOutOfRangeException thrown when
        /// the selection properties conflict with the selection mode or with blackout dates.
        /// </summary>
        private string selectedDateNullException = "Selected date should be null when selection is disabled.";

        private string selectedDatesEmptyException = "Selected dates should be empty when selection is disabled.";

        private string blackoutDateExceptionForSelectedDates = "SelectedDates value is not valid";

        private string selectedDatesException = "SelectedDates should not be changed when selection is disabled.";

        private string selectedDateException = "SelectedDate should not be changed when selection is disabled.";

        /// <summary>
        /// Base date of the first row in the current view. UpdateWeekNumbers adds multiples of
        /// seven days to it, and ScrollDelta scrolls rows relative to it.
        /// </summary>
        public DateTimeOffset Origin { get; protected internal set; } =
            new DateTimeOffset(1601, 1, 1, 6, 0, 0, TimeSpan.Zero);

        /// <summary>
        /// Date the header shows and the row whose week number is taken as-is rather than computed
        /// from Origin.
        /// </summary>
        public DateTimeOffset FocusedOrigin { get; protected internal set; } =
            new DateTimeOffset(1601, 1, 1, 6, 0, 0, TimeSpan.Zero);

        /// <summary>
        /// Each navigator gets a back-reference to this state so it can reach the calendar and the
        /// other navigators. The seven Week models are created up front and reused for the life of
        /// the object.
        /// </summary>
        public NavigatorState(SfCalendar calendar)
        {
            Calendar = calendar;
            monthViewNavigator = new MonthViewNavigator { NavigatorState = this };
            yearViewNavigator = new YearViewNavigator { NavigatorState = this };
            decadeViewNavigator = new DecadeViewNavigator { NavigatorState = this };
            centuryViewNavigator = new CenturyViewNavigator { NavigatorState = this };
            weeks = new List<CalendarItemInfo>();
            for (var i = 0; i < 7; i++)
            {
                var container = new CalendarItemInfo();
                container.ItemType = CalendarItemType.Week;
                weeks.Add(container);
            }
        }

        /// <summary>
        /// Raised by RaiseViewScrolled with the state passed as sender. Handlers get a fresh
        /// CancelEventArgs, and its Cancel value is not read here.
        /// </summary>
        internal event EventHandler<CancelEventArgs> ViewScrolled;

        public double Delta { get; protected internal set; }

        public int InitialBlankCount { get; protected internal set; }

        public int LastBlankCount { get; protected internal set; }

        public DateTimeOffset? KeyboardFocusedDate { get; protected internal set; }

        public DateTimeOffset? OldKeyboardFocusedDate { get; protected internal set; }

        public DateTimeOffset? ProgrammaticFocusedDate { get; protected internal set; }

        /// <summary>
        /// Bounds used by ScrollToDate. That method reads .Value on both without a null check.
        /// </summary>
        public DateTimeOffset? MinDate { get; set; }

        public DateTimeOffset? MaxDate { get; set; }

        /// <summary>
        /// Calendar whose arithmetic drives week numbers, supported-range checks, month lengths and
        /// right-to-left detection.
        /// </summary>
        public System.Globalization.Calendar SysCalendar { get; set; }

        public Size MinSize { get; set; }

        public double WeekNamesRowHeight { get; set; }

        internal SfCalendar Calendar { get; private set; }

        internal bool PreviousScrollButtonEnabled { get; set; }

        internal bool NextScrollButtonEnabled { get; set; }

        /// <summary>
        /// Navigator for the current display mode. UpdateCurrentView sets it, and most methods
        /// below delegate to it.
        /// </summary>
        internal NavigatorBase ActiveNavigator { get; set; }

        internal MonthViewNavigator MonthNavigator
        {
            get
            {
                return monthViewNavigator;
            }
        }

        internal YearViewNavigator YearNavigator
        {
            get
            {
                return yearViewNavigator;
            }
        }

        internal DecadeViewNavigator DecadeNavigator
        {
            get
            {
                return decadeViewNavigator;
            }
        }

        internal CenturyViewNavigator CenturyNavigator
        {
            get
            {
                return centuryViewNavigator;
            }
        }

        /// <summary>
        /// Disposes and drops each navigator, then the week models, the active navigator and the
        /// calendar reference. Calendars is static, so clearing it empties the cache for every
        /// instance, and later GetCalendar calls rebuild entries by reflection.
        /// </summary>
        public void Dispose()
        {
            if (monthViewNavigator != null)
            {
                monthViewNavigator.Dispose();
                monthViewNavigator = null;
            }

            if (yearViewNavigator != null)
            {
                yearViewNavigator.Dispose();
                yearViewNavigator = null;
            }

            if (centuryViewNavigator != null)
            {
                centuryViewNavigator.Dispose();
                centuryViewNavigator = null;
            }

            if (decadeViewNavigator != null)
            {
                decadeViewNavigator.Dispose();
                decadeViewNavigator = null;
            }

            if (weeks != null)
            {
                weeks.Clear();
                weeks = null;
            }

            if (ActiveNavigator != null)
            {
                ActiveNavigator = null;
            }

            if (Calendars != null)
            {
                Calendars.Clear();
            }

            if (Calendar != null)
            {
                Calendar = null;
            }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns a cached System.Globalization calendar, creating one by reflection on first use.
        /// "ThaiCalendar" is mapped to the framework's ThaiBuddhistCalendar type name first. For a
        /// name with no matching type it returns null and caches nothing, so each later call with
        /// that name repeats the reflection lookup.
        /// </summary>
        internal static System.Globalization.Calendar GetCalendar(string identifier)
        {
            if (identifier == "ThaiCalendar")
            {
                identifier = "ThaiBuddhistCalendar";
            }

            System.Globalization.Calendar calendar;
            if (!Calendars.TryGetValue(identifier, out calendar))
            {
                // Only types in the System.Globalization namespace are resolved, so the identifier
                // must be a bare class name such as "HebrewCalendar".
                var type = Type.GetType("System.Globalization." + identifier);

                if (type != null)
                {
                    calendar = Activator.CreateInstance(type) as System.Globalization.Calendar;
                    Calendars.Add(identifier, calendar);
                }
            }

            return calendar;
        }

        /// <summary>
        /// Slides the grid in from one full width (horizontal) or height (vertical) away while the
        /// image slides out the other way, then collapses the image. With direction true and
        /// horizontal orientation, target is +ActualWidth: the grid starts shifted right and eases
        /// to 0, while the image moves from 0 to -ActualWidth, or to +ActualWidth in right-to-left
        /// layout.
        /// </summary>
        internal static void AnimateNavigation(bool direction, Orientation orientation, Grid grid, Image image,FlowDirection flowDirection)
        {
            var translate = new TranslateTransform();
            // New transforms are assigned before the animations are built, because the property
            // paths below target RenderTransform.TranslateTransform and need those transforms to
            // exist.
            grid.RenderTransform = translate;

            var imageTranslateTransform = new TranslateTransform();
            image.RenderTransform = imageTranslateTransform;

            double source;
            double target;
            if (direction)
            {
                target = orientation == Orientation.Horizontal ? grid.ActualWidth : grid.ActualHeight;
                source = 0;
            }
            else
            {
                target = -(orientation == Orientation.Horizontal ? grid.ActualWidth : grid.ActualHeight);
                source = 0;
            }

            // The grid is placed at its off-screen offset immediately, so it does not flash at its
            // final spot before the storyboard starts.
            if (orientation == Orientation.Horizontal)
            {
                imageTranslateTransform.X = source;
                translate.X = target;
            }
            else
            {
                imageTranslateTransform.Y = source;
                translate.Y = target;
            }
            var da = new DoubleAnimation
            {
                To = (orientation == Orientation.Horizontal && flowDirection == FlowDirection.RightToLeft) ?  target : -target,
                From = source,
                EasingFunction = new ExponentialEase { Exponent = 10 },
            };

            var da1 = new DoubleAnimation
            {
                To = source,
                From = target,
                EasingFunction = new ExponentialEase { Exponent = 10 },
            };

            var oa = new ObjectAnimationUsingKeyFrames();
            // At 500 ms the image's Visibility is set to Collapsed, so it stops rendering once the
            // slide has mostly finished.
            oa.BeginTime = TimeSpan.FromMilliseconds(500);
            var dokf = new DiscreteObjectKeyFrame();
            dokf.Value = "Collapsed";
            oa.KeyFrames.Add(dokf);

            Storyboard.SetTarget(da1, grid);
            Storyboard.SetTarget(da, image);
            Storyboard.SetTarget(oa, image);

            // The same path string serves both slides, and only the axis letter changes, giving
            // for example "(UIElement.RenderTransform).(TranslateTransform.X)".
            string direct = orientation == Orientation.Horizontal ? "X" : "Y";
            Storyboard.SetTargetProperty(da1, "(UIElement.RenderTransform).(TranslateTransform." + direct + ")");
            Storyboard.SetTargetProperty(da, "(UIElement.RenderTransform).(TranslateTransform." + direct + ")");
            Storyboard.SetTargetProperty(oa, "Visibility");

            var storyboard = new Storyboard { BeginTime = TimeSpan.FromMilliseconds(0) };
            storyboard.Children.Add(da1);
            storyboard.Children.Add(da);
            storyboard.Children.Add(oa);
            storyboard.Begin();
        }

        /// <summary>
        /// Clips the grid to a width-by-height rectangle at its own origin. Content translated
        /// outside this area by AnimateNavigation is therefore hidden.
        /// </summary>
        internal static void ClipCalendarGrid(Grid grid, double width, double height)
        {
            var clipRect = new RectangleGeometry();
            clipRect.Rect = new Rect(0, 0, width, height);
            grid.Clip = clipRect;
        }

        /// <summary>
        /// Switches the active navigator to match the display mode and invalidates its view's
        /// layout. A value outside the four listed modes leaves the previous navigator active. If
        /// ActiveNavigator is still null at that point, the GetView call throws.
        /// </summary>
        internal void UpdateCurrentView(CalendarDisplayMode view)
        {
            switch (view)
            {
                case CalendarDisplayMode.Month:
                    ActiveNavigator = MonthNavigator;
                    break;
                case CalendarDisplayMode.Year:
                    ActiveNavigator = YearNavigator;
                    break;
                case CalendarDisplayMode.Decade:
                    ActiveNavigator = DecadeNavigator;
                    break;
                case CalendarDisplayMode.Century:
                    ActiveNavigator = CenturyNavigator;
                    break;
            }
            if (ActiveNavigator.GetView() != null)
            {
                ActiveNavigator.GetView().InvalidateLayout();
            }
        }

        /// <summary>
        /// Week numbers are recalculated before handlers run, so listeners see week-number items
        /// that match the new Origin.
        /// </summary>
        internal void RaiseViewScrolled(NavigatorState offset)
        {
            UpdateWeekNumbers();

            if (ViewScrolled != null)
            {
                var args = new CancelEventArgs();
                ViewScrolled(offset, args);
            }
        }

        /// <summary>
        /// Views are attached first because OnColumnRowCountChanged finds the target collection by
        /// comparing the sender with each navigator's view. Each collection is then sized once for
        /// the current counts, and the callbacks are registered so later count changes resize it
        /// again.
        /// </summary>
        internal void InitViews(CalendarItemsLayout month, CalendarItemsLayout year, CalendarItemsLayout decade, CalendarItemsLayout century)
        {
            MonthNavigator.SetView(month);
            YearNavigator.SetView(year);
            DecadeNavigator.SetView(decade);
            CenturyNavigator.SetView(century);
            OnColumnRowCountChanged(month, null);
            OnColumnRowCountChanged(year, null);
            OnColumnRowCountChanged(decade, null);
            OnColumnRowCountChanged(century, null);
            RegisterRowColumnCountChanges();
        }

        /// <summary>
        /// Clamps the requested date into the active navigator's minimum and maximum before
        /// scrolling, then refreshes the header. A date before the minimum scrolls to the minimum
        /// itself.
        /// </summary>
        internal void SetDisplayDate(DateTimeOffset scrollTo, CalendarHeaderInfo headerInfo)
        {
            var minDate = ActiveNavigator.GetMinDate(true);
            var maxDate = ActiveNavigator.GetMaxDate(true);

            if (scrollTo.IsLesserThan(minDate))
            {
                scrollTo = minDate;
            }

            if (scrollTo.IsGreaterThan(maxDate))
            {
                scrollTo = maxDate;
            }

            ActiveNavigator.ScrollToView(scrollTo);
            UpdateHeaderText(headerInfo);
        }

        /// <summary>
        /// The header date comes from FocusedOrigin, not from the scroll target. With a null
        /// headerInfo nothing happens, including the navigator's UpdateInfo refresh.
        /// </summary>
        internal void UpdateHeaderText(CalendarHeaderInfo headerInfo)
        {
            if (headerInfo != null)
            {
                headerInfo.Date = FocusedOrigin;
                headerInfo.DisplayText = ActiveNavigator.GetHeaderDisplayText();
                ActiveNavigator.UpdateInfo();
            }
        }

        /// <summary>
        /// Scrolls by a row delta measured from the current Origin, then refreshes the header so it
        /// follows the new position.
        /// </summary>
        internal void ScrollDelta(double delta, CalendarHeaderInfo headerInfo)
        {
            ActiveNavigator.ScrollToRow(Origin, delta);
            UpdateHeaderText(headerInfo);
        }

        /// <summary>
        /// Picks the initial scroll target in priority order: the single selected date, then the
        /// first of several selected dates, then MinDate if today is before it, then MaxDate if
        /// today is after it, and otherwise today.
        /// </summary>
        internal void ScrollToDate()
        {
            if (Calendar.SelectionMode == CalendarSelectionMode.Single && Calendar.SelectedDate.HasValue)
            {
                ActiveNavigator.ScrollToView(Calendar.SelectedDate.Value);
            }
            else if (Calendar.SelectionMode == CalendarSelectionMode.Multiple && Calendar.SelectedDates != null && Calendar.SelectedDates.Any())
            {
                ActiveNavigator.ScrollToView(Calendar.SelectedDates[0]);
            }
            else if (MinDate.Value.IsGreaterThan(DateTimeOffset.Now))
            {
                ActiveNavigator.ScrollToView(MinDate.Value);
            }
            else if (MaxDate.Value.IsLesserThan(DateTimeOffset.Now))
            {
                ActiveNavigator.ScrollToView(MaxDate.Value);
            }
            else
            {
                ActiveNavigator.ScrollToView(DateTimeOffset.Now);
            }
        }

        /// <summary>
        /// Week-number items are resized before the early return, so the month collection stays
        /// consistent even when another view is active.
        /// </summary>
        internal void SetNumberOfWeeksInView(int rowcount, int oldValue)
        {
            UpdateWeekNumbersCollection(rowcount, oldValue);
            if (MonthNavigator.GetView() == null || ActiveNavigator.NavigatorState.Calendar.DisplayMode != CalendarDisplayMode.Month)
            {
                return;
            }

            MonthNavigator.GetView().RowCount = rowcount;
            // The coarser views get one row fewer than the month view for 3 or 4 weeks, the same
            // count for 1 or 2, and 4 rows otherwise. For example, 3 weeks gives those views 2
            // rows, and 6 weeks (or 0) gives them 4.
            if (rowcount > 2 && rowcount <= 4)
            {
                YearNavigator.GetView().RowCount = rowcount - 1;
                DecadeNavigator.GetView().RowCount = rowcount - 1;
                CenturyNavigator.GetView().RowCount = rowcount - 1;
            }
            else if (rowcount > 0 && rowcount <= 2)
            {
                YearNavigator.GetView().RowCount = rowcount;
                DecadeNavigator.GetView().RowCount = rowcount;
                CenturyNavigator.GetView().RowCount = rowcount;
            }
            else
            {
                YearNavigator.GetView().RowCount = 4;
                DecadeNavigator.GetView().RowCount = 4;
                CenturyNavigator.GetView().RowCount = 4;
            }

            // The flag is set before the layout is invalidated, so the next layout pass can tell
            // that the week count changed.
            ActiveNavigator.GetView().IsNumberOfWeeksInViewChanged = true;
            ActiveNavigator.GetView().InvalidateLayout();
        }

        /// <summary>
        /// Maps the control's FirstDayOfWeek enum to System.DayOfWeek. Any value outside the seven
        /// named days, such as a default option, uses the current culture's first day.
        /// </summary>
        internal DayOfWeek GetFirstDayOfWeek()
        {
            switch (Calendar.FirstDayOfWeek)
            {
                case FirstDayOfWeek.Sunday:
                    return DayOfWeek.Sunday;
                case FirstDayOfWeek.Monday:
                    return DayOfWeek.Monday;
                case FirstDayOfWeek.Tuesday:
                    return DayOfWeek.Tuesday;
                case FirstDayOfWeek.Wednesday:
                    return DayOfWeek.Wednesday;
                case FirstDayOfWeek.Thursday:
                    return DayOfWeek.Thursday;
                case FirstDayOfWeek.Friday:
                    return DayOfWeek.Friday;
                case FirstDayOfWeek.Saturday:
                    return DayOfWeek.Saturday;
                default:
                    return CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            }
        }

        /// <summary>
        /// Fills the day-name header cells with seven consecutive dates that start on the
        /// configured first day of the week. The first grid child is the week-number header and is
        /// only shown or hidden.
        /// </summary>
        internal void UpdateWeekItems(Grid grid)
        {
            var date = DateTimeOffset.Now.AddDays(10);
            // Moves back to the first day of that week. For example, a Wednesday (3) with Monday
            // (1) first gives count 2, so the date steps back two days. If the first day is later
            // in the numbering than the date's day, count is negative and the date moves forward
            // instead.
            int count = (int)date.DayOfWeek - (int)GetFirstDayOfWeek();
            date = date.AddDays(-count);
            if (grid != null)
            {
                int i = 0;
                int j = 0;
                foreach (CalendarItem item in grid.Children)
                {
                    if (i == 0)
                    {
                        item.Visibility = Calendar.ShowWeekNumbers ? Visibility.Visible : Visibility.Collapsed;
                        i++;
                    }
                    else
                    {
                        var model = item.DataContext as CalendarItemInfo;
                        if (model == null)
                        {
                            // A child that has no model yet gets the Week model at the same
                            // position. Children that already have a model keep it and only get a
                            // new date.
                            item.DataContext = model = weeks[j];
                        }
                        model.Date = date.AddDays(j++);
                        ActiveNavigator.UpdateItemDisplayText(model);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the dates of the first NumberOfWeeksInView + 1 items of the month collection, which
        /// UpdateWeekNumbersCollection keeps as WeekNumber items. Row i gets Origin plus 7*i days,
        /// except the focused row, which uses FocusedOrigin itself.
        /// </summary>
        internal void UpdateWeekNumbers()
        {
            if (Calendar.ShowWeekNumbers)
            {
                int rowCount = Calendar.NumberOfWeeksInView + 1;
                // Whole weeks between the two origins select the focused row. For example, a
                // 16-day difference gives row 2.
                int focusedRowIndex = (FocusedOrigin - Origin).Days / 7;
                for (int i = 0; i < rowCount; i++)
                {
                    CalendarItemInfo item = MonthNavigator.Dates[i];
                    int monthsDelta;
                    item.Date = i == focusedRowIndex ? FocusedOrigin : ActiveNavigator.AddDays(Origin, i * 7, out monthsDelta, false, true);
                    ActiveNavigator.UpdateItemDisplayText(item);
                }
            }
        }

        /// <summary>
        /// Adds NumberOfWeeksInView + 1 WeekNumber items at the front when week numbers are shown,
        /// or removes that many from the front when they are hidden. Each call therefore has to
        /// match a real change of ShowWeekNumbers, or the front of the collection gets out of step.
        /// </summary>
        internal void UpdateWeekNumbersCollection()
        {
            int rowCount = Calendar.NumberOfWeeksInView + 1;
            if (Calendar.ShowWeekNumbers)
            {
                while (rowCount != 0)
                {
                    var calendarItem = new CalendarItemInfo();
                    calendarItem.ItemType = CalendarItemType.WeekNumber;
                    MonthNavigator.Dates.Insert(0, calendarItem);
                    rowCount--;
                }
            }
            else
            {
                while (rowCount != 0)
                {
                    MonthNavigator.Dates.RemoveAt(0);
                    rowCount--;
                }
            }

            UpdateWeekNumbers();
        }
     
        /// <summary>
        /// Callback for ColumnCount and RowCount changes, also called directly by InitViews. The
        /// sender decides which collection is resized. The month collection gets one extra column
        /// when week numbers are shown, and the century collection uses the year-range overload.
        /// The dp argument is not used.
        /// </summary>
        internal void OnColumnRowCountChanged(DependencyObject sender, DependencyProperty dp)
        {
            if (sender == MonthNavigator.GetView())
            {
                UpdateCalendarItems(MonthNavigator.Dates,
                    CalendarItemType.Day,
                    MonthNavigator.GetView().RowCount,
                    MonthNavigator.GetView().ColumnCount,
                    Calendar.ShowWeekNumbers);
            }
            else if (sender == YearNavigator.GetView())
            {
                UpdateCalendarItems(YearNavigator.Months,
                    CalendarItemType.Month,
                    YearNavigator.GetView().RowCount,
                    YearNavigator.GetView().ColumnCount);
            }
            else if (sender == DecadeNavigator.GetView())
            {
                UpdateCalendarItems(DecadeNavigator.Years,
                    CalendarItemType.Year,
                    DecadeNavigator.GetView().RowCount,
                    DecadeNavigator.GetView().ColumnCount);
            }
            else if (sender == CenturyNavigator.GetView())
            {
                UpdateCalendarItems(CenturyNavigator.Decades,
                    CalendarItemType.Decade,
                    CenturyNavigator.GetView().RowCount,
                    CenturyNavigator.GetView().ColumnCount);
            }
        }

        /// <summary>
        /// Copies the out-of-scope visibility to every item at all four levels. Decade items are
        /// iterated as CalendarYearRangeItemInfo because the century collection holds that type.
        /// </summary>
        internal void OnOutOfScopeVisibilityChanged(OutOfScopeVisibility outOfScopeVisibility)
        {
            foreach (CalendarItemInfo item in MonthNavigator.Dates)
            {
                item.OutOfScopeVisibility = outOfScopeVisibility;
            }

            foreach (CalendarItemInfo item in YearNavigator.Months)
            {
                item.OutOfScopeVisibility = outOfScopeVisibility;
            }

            foreach (CalendarItemInfo item in DecadeNavigator.Years)
            {
                item.OutOfScopeVisibility = outOfScopeVisibility;
            }

            foreach (CalendarYearRangeItemInfo item in CenturyNavigator.Decades)
            {
                item.OutOfScopeVisibility = outOfScopeVisibility;
            }
        }

        /// <summary>
        /// Applies the new highlight mode to every item model at all four levels, so the styling
        /// change covers views that are not currently shown.
        /// </summary>
        internal void OnSelectionHighlightModeChanged(SelectionHighlightMode selectionHighlightMode)
        {
            foreach (CalendarItemInfo item in MonthNavigator.Dates)
            {
                item.SelectionHighlightMode = selectionHighlightMode;
            }

            foreach (CalendarItemInfo item in YearNavigator.Months)
            {
                item.SelectionHighlightMode = selectionHighlightMode;
            }

            foreach (CalendarItemInfo item in DecadeNavigator.Years)
            {
                item.SelectionHighlightMode = selectionHighlightMode;
            }

            foreach (CalendarYearRangeItemInfo item in CenturyNavigator.Decades)
            {
                item.SelectionHighlightMode = selectionHighlightMode;
            }
        }

        /// <summary>
        /// Applies the new selection shape to every item model at all four levels, so the change
        /// covers views that are not currently shown.
        /// </summary>
        internal void OnSelectionShapeChanged(SelectionShape selectionShape)
        {
            foreach (CalendarItemInfo item in MonthNavigator.Dates)
            {
                item.SelectionShape = selectionShape;
            }

            foreach (CalendarItemInfo item in YearNavigator.Months)
            {
                item.SelectionShape = selectionShape;
            }

            foreach (CalendarItemInfo item in DecadeNavigator.Years)
            {
                item.SelectionShape = selectionShape;
            }

            foreach (CalendarYearRangeItemInfo item in CenturyNavigator.Decades)
            {
                item.SelectionShape = selectionShape;
            }
        }

        /// <summary>
        /// Forces right-to-left layout for Hebrew, Hijri, UmAlQura and Persian calendars or for a
        /// right-to-left language, and otherwise uses the control's own FlowDirection.
        /// CultureInfo.GetCultureInfo throws CultureNotFoundException if Calendar.Language is not a
        /// recognized culture name.
        /// </summary>
        internal void UpdateCalendarFlowDirection(Grid grid)
        {
            if (grid != null)
            {
                bool RightToLeft = SysCalendar is HebrewCalendar || SysCalendar is HijriCalendar ||
                                   SysCalendar is UmAlQuraCalendar || SysCalendar is PersianCalendar ||
                                   CultureInfo.GetCultureInfo(this.Calendar.Language).TextInfo.IsRightToLeft;

                grid.FlowDirection = RightToLeft ? FlowDirection.RightToLeft : this.Calendar.FlowDirection;
            }
        }

        /// <summary>
        /// A null date leaves the keyboard focus, the scroll position and the header unchanged.
        /// </summary>
        internal void UpdateKeyboardFocusedDate(DateTimeOffset? date, CalendarHeaderInfo headerInfo)
        {
            if (date.HasValue)
            {
                KeyboardFocusedDate = date.Value;
                ActiveNavigator.ScrollToView(date.Value);
                UpdateHeaderText(headerInfo);
            }
        }

        /// <summary>
        /// Handles replacement of the blackout collection. The old collection's handler is removed
        /// so edits to a detached collection no longer reach this calendar, and the new one is
        /// watched. Validation runs only when the new collection has entries, but the IsBlackout
        /// flags are always recomputed, which clears them when the collection is null or empty.
        /// </summary>
        internal void OnBlackoutDatesChanged(DateTimeOffsetCollection oldCollection, DateTimeOffsetCollection newCollection)
        {
            if (oldCollection != null)
            {
                oldCollection.CollectionChanged -= OnBlackOutItemCollectionChanged;
            }

            if (newCollection != null)
            {
                newCollection.CollectionChanged += OnBlackOutItemCollectionChanged;
                if (newCollection.Any())
                {
                    ActiveNavigator.ValidateBlackOutDate();
                }
            }

            UpdateBlackOutDates();
        }

        /// <summary>
        /// Validation runs on every edit, but IsBlackout flags are recomputed only in Month mode,
        /// because UpdateBlackOutDates touches only the month collection.
        /// </summary>
        internal void OnBlackOutItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ActiveNavigator.ValidateBlackOutDate();
            if (this.Calendar.DisplayMode == CalendarDisplayMode.Month)
            {
                UpdateBlackOutDates();
            }
        }

        /// <summary>
        /// An item at the calendar's minimum display level, or any Day item, is treated as a
        /// selection. Any coarser item drills one level finer instead. For example, a Month item
        /// selects when MinDisplayMode is Year, but opens the Month view when MinDisplayMode is
        /// Month.
        /// </summary>
        internal void OnCalendarItemClicked(CalendarItem container, Control header)
        {
            var model = container.DataContext as CalendarItemInfo;
            CalendarDisplayMode minDisplayMode = Calendar.MinDisplayMode;
            
                
            if (((model.ItemType==CalendarItemType.Decade && minDisplayMode==CalendarDisplayMode.Century)||
                  (model.ItemType==CalendarItemType.Year && minDisplayMode==CalendarDisplayMode.Decade)||
                  (model.ItemType==CalendarItemType.Month && minDisplayMode==CalendarDisplayMode.Year))||
                  (model.ItemType==CalendarItemType.Day))
            {
                CalendarItemClicked(model);
            }
            else
            {
                switch (model.ItemType)
                {
                    case CalendarItemType.Decade:
                        NavigateTo(model.Date, CalendarDisplayMode.Decade, header);
                        break;
                    case CalendarItemType.Year:
                        NavigateTo(model.Date, CalendarDisplayMode.Year, header);
                        break;
                    case CalendarItemType.Month:
                        NavigateTo(model.Date, CalendarDisplayMode.Month, header);
                        break;
                }
            }
        }

        /// <summary>
        /// DisplayMode is set before scrolling, so the scroll goes to whichever navigator is active
        /// at that point. The header is then refreshed and animated, and the command states are
        /// requeried.
        /// </summary>
        internal void NavigateTo(DateTimeOffset? scrollTo, CalendarDisplayMode? view, Control header)
        {
            if (view.HasValue)
            {
                Calendar.DisplayMode = view.Value;
            }

            if (scrollTo.HasValue)
            {
                ActiveNavigator.ScrollToView(scrollTo.Value);
            }

            UpdateHeaderText(Calendar.HeaderInfo);
            AnimateHeaderDate(header);
            UpdateHeaderButtonsVisibility();
        }

        /// <summary>
        /// CanExecute is called on each header command with a null parameter, and the results are
        /// not used here.
        /// </summary>
        internal void UpdateHeaderButtonsVisibility()
        {
            CalendarHeaderInfo info = Calendar.HeaderInfo;
            if (info != null)
            {
                info.NavigateToParentView?.CanExecute(null);
                info.ScrollNext?.CanExecute(null);
                info.ScrollPrevious?.CanExecute(null);
            }
        }

        /// <summary>
        /// Reacts to edits of the SelectedDates collection. When it has entries: Single mode
        /// mirrors the first entry into SelectedDate, None throws, and other modes throw if any of
        /// the added items is a blackout date. When it is empty, SelectedDate is cleared, or the
        /// items are refreshed if SelectedDate is already null.
        /// </summary>
        internal void OnSelectedDatesCollectionChanged(List<DateTimeOffset> newItems)
        {
            DateTimeOffsetCollection selectedDates = Calendar.SelectedDates;
            DateTimeOffset? selectedDate = Calendar.SelectedDate;
            CalendarSelectionMode selectionMode = Calendar.SelectionMode;

            if (selectedDates != null && selectedDates.Count > 0)
            {
                if (selectionMode == CalendarSelectionMode.Single)
                {
                    Calendar.SelectedDate = selectedDates[0];
                }
                else
                {
                    if (selectionMode == CalendarSelectionMode.None)
                    {
                        throw new InvalidOperationException(selectedDatesException);
                    }

                    if (newItems != null && ActiveNavigator.IsBlackOutDate(newItems))
                    {
                        throw new ArgumentOutOfRangeException(blackoutDateExceptionForSelectedDates);
                    }
                }
            }
            else
            {
                if (selectedDate.HasValue)
                {
                    Calendar.SelectedDate = null;
                }
                else
                {
                    ActiveNavigator.UpdateInfo();
                }
            }

            // Multiple mode with a non-empty collection also refreshes the item states. Range mode
            // does not refresh here.
            if (selectedDates != null && selectedDates.Count > 0 && selectionMode == CalendarSelectionMode.Multiple)
            {
                ActiveNavigator.UpdateInfo();
            }
        }

        /// <summary>
        /// Runs when the SelectedDates collection itself is replaced. Unlike the edit handler, it
        /// validates all blackout dates instead of only the added ones, and an empty collection
        /// leaves SelectedDate untouched.
        /// </summary>
        internal void OnSelectedDatesChanged()
        {
            DateTimeOffsetCollection selectedDates = Calendar.SelectedDates;
            CalendarSelectionMode selectionMode = Calendar.SelectionMode;

            if (selectedDates != null && selectedDates.Count > 0)
            {
                if (selectionMode == CalendarSelectionMode.Single)
                {
                    Calendar.SelectedDate = selectedDates[0];
                }
                else
                {
                    if (selectionMode == CalendarSelectionMode.None)
                    {
                        throw new InvalidOperationException(selectedDatesException);
                    }

                    ActiveNavigator.ValidateBlackOutDate();
                }
            }

            if (selectionMode == CalendarSelectionMode.Multiple)
            {
                ActiveNavigator.UpdateInfo();
            }
        }

        /// <summary>
        /// Keeps SelectedDates in step with a new SelectedDate. In Multiple mode the date is
        /// appended, creating the collection if needed, unless an entry with IsEqualTo already
        /// matches. In other modes None throws, and the first entry is replaced when its calendar
        /// day differs.
        /// </summary>
        internal void OnSelectedDateChanged(DateTimeOffset? newValue, CalendarHeaderInfo headerInfo)
        {
            DateTimeOffsetCollection selectedDates = Calendar.SelectedDates;
            DateTimeOffset? selectedDate = Calendar.SelectedDate;
            CalendarSelectionMode selectionMode = Calendar.SelectionMode;

            if (selectedDate.HasValue)
            {
                if (selectionMode == CalendarSelectionMode.Multiple)
                {
                    if (selectedDates == null)
                    {
                        Calendar.SelectedDates = selectedDates = new DateTimeOffsetCollection();
                    }

                    if (!selectedDates.Any(date => date.IsEqualTo(selectedDate.Value)))
                    {
                        selectedDates.Add(selectedDate.Value);
                    }
                }
                else
                {
                    if (selectionMode == CalendarSelectionMode.None)
                    {
                        throw new InvalidOperationException(selectedDateException);
                    }

                    if (selectedDates != null && selectedDates.Count > 0 && selectedDates[0].Date != selectedDate.Value.Date)
                    {
                        selectedDates[0] = selectedDate.Value;
                    }

                    ActiveNavigator.ValidateBlackOutDate();
                }
            }

            // Only Single mode refreshes item states and scrolls the view to the new value. A null
            // newValue refreshes without scrolling.
            if (selectionMode == CalendarSelectionMode.Single)
            {
                ActiveNavigator.UpdateInfo();

                if (newValue.HasValue)
                {
                    ActiveNavigator.SetDisplayDate(newValue, headerInfo);
                }
            }
        }

        /// <summary>
        /// Returns display text for an item date through a cached formatter for its type, creating
        /// the formatter on first use. Week numbers bypass the formatters and come from
        /// SysCalendar's week-of-year rule. A date outside SysCalendar's supported range, or one
        /// that makes Format throw FormatException, yields "X".
        /// </summary>
        internal string GetLocalizedText(DateTimeOffset date, CalendarItemType? type, string custom = null)
        {
            DateTimeFormatter formatter = null;

            switch (type)
            {
                case CalendarItemType.Day:
                    formatter = dayFormater ?? GetDateTimeFormatter(type);
                    break;
                case CalendarItemType.Week:
                    formatter = weekFormater ?? GetDateTimeFormatter(type);
                    break;
                case CalendarItemType.WeekNumber:
                    int weekNumber = SysCalendar.GetWeekOfYear(date.Date, Calendar.WeekNumberRule, GetFirstDayOfWeek());
                    return weekNumber.ToString(Calendar.WeekNumberFormat, CultureInfo.CurrentCulture);
                case CalendarItemType.Month:
                    formatter = monthFormater ?? GetDateTimeFormatter(type);
                    break;
                case CalendarItemType.Year:
                case CalendarItemType.Decade:
                    // Year and Decade items share one formatter, so a Decade item shows the full
                    // year of its date.
                    formatter = yearFormater ?? GetDateTimeFormatter(type);
                    break;
                case null:
                    // Once created, the custom formatter is reused whatever custom pattern later
                    // calls pass, until ResetFormatter(null) clears it.
                    formatter = customFormater ?? GetDateTimeFormatter(null, custom);
                    break;
                default:
                    break;
            }

            try
            {
                return (date.Date.IsLesserThan(SysCalendar.GetMinSupportedDateTime()) ||
                        date.Date.IsGreaterThan(SysCalendar.GetMaxSupportedDateTime())) ? "X" : formatter.Format(date);
            }
            catch (System.FormatException)
            {
                return "X";
            }
        }

        /// <summary>
        /// Clears cached formatters so the next GetLocalizedText call rebuilds them from the
        /// current formats, language and calendar. Year and Decade reach the default branch, so the
        /// shared year formatter is cleared only by a full reset.
        /// </summary>
        internal void ResetFormatter(CalendarItemType? type = null, bool resetAllFormatter = false)
        {
            if (resetAllFormatter)
            {
                dayFormater = null;
                weekFormater = null;
                monthFormater = null;
                yearFormater = null;
                customFormater = null;
            }
            else
            {
                switch (type)
                {
                    case CalendarItemType.Day:
                        dayFormater = null;
                        break;
                    case CalendarItemType.Week:
                        weekFormater = null;
                        break;
                    case CalendarItemType.Month:
                        monthFormater = null;
                        break;
                    case null:
                        customFormater = null;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Going to Normal without a transition first means the ValueChanging transition plays
        /// again even when the header was already in that state.
        /// </summary>
        private static void AnimateHeaderDate(Control header)
        {
            if (header != null)
            {
                VisualStateManager.GoToState(header, "Normal", false);
                VisualStateManager.GoToState(header, "ValueChanging", true);
            }
        }

        /// <summary>
        /// Grows or shrinks the collection to (rowCount + 1) * columnCount items, adding new items
        /// of the given type or removing from the end. For example, 6 rows and 7 columns with week
        /// numbers give 8 columns and (6 + 1) * 8 = 56 items. Existing items keep their state.
        /// </summary>
        private static void UpdateCalendarItems(ObservableCollection<CalendarItemInfo> dates, CalendarItemType type, int rowCount, int columnCount, bool showWeekNumbers = false)
        {
            columnCount += (showWeekNumbers ? 1 : 0);

            var count = (rowCount + 1) * columnCount;

            if (dates.Count > count)
            {
                while (dates.Count != count)
                {
                    dates.RemoveAt(dates.Count - 1);
                }
            }
            else if (dates.Count < count)
            {
                while (dates.Count != count)
                {
                    dates.Add(new CalendarItemInfo { ItemType = type });
                }
            }
        }

        /// <summary>
        /// Same resizing for decade items, which use CalendarYearRangeItemInfo. There is no
        /// week-number column at this level.
        /// </summary>
        private static void UpdateCalendarItems(ObservableCollection<CalendarYearRangeItemInfo> dates, CalendarItemType type, int rowCount, int columnCount)
        {
            var count = (rowCount + 1) * columnCount;

            if (dates.Count > count)
            {
                while (dates.Count != count)
                {
                    dates.RemoveAt(dates.Count - 1);
                }
            }
            else if (dates.Count < count)
            {
                while (dates.Count != count)
                {
                    dates.Add(new CalendarYearRangeItemInfo { ItemType = type });
                }
            }
        }

        /// <summary>
        /// Hooks OnColumnRowCountChanged to both count properties on every attached view and keeps
        /// the tokens. A view that is null at this point is skipped and never hooked.
        /// </summary>
        private void RegisterRowColumnCountChanges()
        {
            CalendarItemsLayout view = MonthNavigator.GetView();
            if (view != null)
            {
                monthViewColumnCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, OnColumnRowCountChanged);
                monthViewRowCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, OnColumnRowCountChanged);
            }

            view = YearNavigator.GetView();
            if (view != null)
            {
                yearViewColumnCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, OnColumnRowCountChanged);
                yearViewRowCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, OnColumnRowCountChanged);
            }

            view = DecadeNavigator.GetView();
            if (view != null)
            {
                decadeViewColumnCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, OnColumnRowCountChanged);
                decadeViewRowCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, OnColumnRowCountChanged);
            }

            view = CenturyNavigator.GetView();
            if (view != null)
            {
                centuryViewColumnCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, OnColumnRowCountChanged);
                centuryViewRowCountToken = view.RegisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, OnColumnRowCountChanged);
            }
        }

        /// <summary>
        /// Removes the callbacks with the stored tokens. It must run while the same views are still
        /// attached, since it reads them through GetView.
        /// </summary>
        private void UnRegisterRowColumnCountChanges()
        {
            CalendarItemsLayout view = MonthNavigator.GetView();
            if (view != null)
            {
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, monthViewColumnCountToken);
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, monthViewRowCountToken);
            }

            view = YearNavigator.GetView();
            if (view != null)
            {
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, yearViewColumnCountToken);
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, yearViewRowCountToken);
            }

            view = DecadeNavigator.GetView();
            if (view != null)
            {
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, decadeViewColumnCountToken);
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, decadeViewRowCountToken);
            }

            view = CenturyNavigator.GetView();
            if (view != null)
            {
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.ColumnCountProperty, centuryViewColumnCountToken);
                view.UnregisterPropertyChangedCallback(CalendarItemsLayout.RowCountProperty, centuryViewRowCountToken);
            }
        }

        /// <summary>
        /// Routes a selecting click to the overload for the current selection mode. Any mode other
        /// than the four listed does nothing.
        /// </summary>
        private void CalendarItemClicked(CalendarItemInfo model)
        {
            CalendarSelectionMode selectionMode = Calendar.SelectionMode;
            switch (selectionMode)
            {
                case CalendarSelectionMode.None:
                    CalendarItemClicked();
                    break;
                case CalendarSelectionMode.Single:
                    CalendarItemClicked(model, Calendar.SelectedDate);
                    break;
                case CalendarSelectionMode.Multiple:
                    CalendarItemClicked(model, Calendar.SelectedDates);
                    break;
                case CalendarSelectionMode.Range:
                    CalendarItemClicked(model, Calendar.SelectedRange);
                    break;
            }
        }

        /// <summary>
        /// With selection disabled a click changes nothing. It throws if a selected date or
        /// selected dates exist, since those conflict with the None mode.
        /// </summary>
        private void CalendarItemClicked()
        {
            if (Calendar.SelectedDate.HasValue)
            {
                throw new InvalidOperationException(selectedDateNullException);
            }

            if (Calendar.SelectedDates.Count > 0)
            {
                throw new InvalidOperationException(selectedDatesEmptyException);
            }
        }

        /// <summary>
        /// Single-mode click. The stored item loses its Selected flag, and clicking the
        /// already-selected date clears the selection. Any other date becomes selected, and the
        /// result is written to Calendar.SelectedDate.
        /// </summary>
        private void CalendarItemClicked(CalendarItemInfo model, DateTimeOffset? selectedDate)
        {
            // With no remembered item, the month collection is scanned for the selected date. If
            // several items match, the last one is kept.
            if (currentlySelectedItem == null && selectedDate.HasValue)
            {
                foreach (CalendarItemInfo item in MonthNavigator.Dates)
                {
                    if (item.Date.IsEqualTo(selectedDate.Value))
                    {
                        currentlySelectedItem = item;
                    }
                }
            }

            if (currentlySelectedItem != null)
            {
                if (currentlySelectedItem.DateInfo.Contains(CalendarDateInfo.Selected))
                {
                    currentlySelectedItem.DateInfo = currentlySelectedItem.DateInfo.Remove(CalendarDateInfo.Selected);
                }
            }

            if (model != null && selectedDate.HasValue && model.Date.IsEqualTo(selectedDate.Value))
            {
                selectedDate = null;
                currentlySelectedItem = null;
                model.DateInfo.Remove(CalendarDateInfo.Selected);
            }
            else
            {
                model.DateInfo = model.DateInfo.Add(CalendarDateInfo.Selected);
                selectedDate = model.Date;
                currentlySelectedItem = model;
            }

            Calendar.SelectedDate = selectedDate;
        }
 
        /// <summary>
        /// Range-mode click. A click inside the current range, ends included, clears it. With no
        /// range, or when HasRange() is true, the click starts a new range with no end. Otherwise
        /// the click completes the range.
        /// </summary>
        private void CalendarItemClicked(CalendarItemInfo model, DateTimeOffsetRange selectedRange)
        {
            if (model.Date.IsInRange(selectedRange, true))
            {
                Calendar.SelectedRange = null;
            }
            else
            {
                if (selectedRange == null || selectedRange.HasRange())
                {
                    selectedRange = new DateTimeOffsetRange(model.Date, null);
                }
                else
                {
                    if (model.DateInfo.Contains(CalendarDateInfo.Selected))
                    {
                        model.DateInfo = model.DateInfo.Remove(CalendarDateInfo.Selected);
                    }
                    
                    // A click at or after the start ends the range at the end of the clicked
                    // item's month, year or decade, and that end date is also written back into
                    // the item's Date. A click before the start becomes the new start, and the end
                    // is the last date of the old start's unit. In Month mode both dates stay as
                    // clicked.
                    if (model.Date.IsGreaterThanOrEqualTo(selectedRange.StartDate.Value))
                    {
                        model.Date = GetLastDateOfCurrentView(model.Date);
                        selectedRange = new DateTimeOffsetRange(selectedRange.StartDate, model.Date);
                    }
                    else
                    {
                        DateTimeOffset date = GetLastDateOfCurrentView(selectedRange.StartDate.Value);
                        selectedRange = new DateTimeOffsetRange(model.Date, date);
                    }
                }

                currentlySelectedItem = model;
                Calendar.SelectedRange = selectedRange;
            }
        }

        /// <summary>
        /// Multiple-mode click toggles the item's Selected flag and adds its date to, or removes it
        /// from, Calendar.SelectedDates. Removal outside Month mode can drop several entries, via
        /// RemoveSelectedDates.
        /// </summary>
        private void CalendarItemClicked(CalendarItemInfo model, DateTimeOffsetCollection selectedDates)
        {
            if (model.DateInfo.Contains(CalendarDateInfo.Selected))
            {
                model.DateInfo = model.DateInfo.Remove(CalendarDateInfo.Selected);
                RemoveSelectedDates(model);
            }
            else
            {
                model.DateInfo = model.DateInfo.Add(CalendarDateInfo.Selected);
                selectedDates.Add(model.Date);
            }
        }

        /// <summary>
        /// Builds the formatter for the type and stores it in the matching cache field while
        /// returning it. Every formatter uses the control's language, the current geographic region
        /// and the calendar identifier, with a twelve-hour clock. An unlisted type returns null and
        /// caches nothing.
        /// </summary>
        private DateTimeFormatter GetDateTimeFormatter(CalendarItemType? type, string custom = null)
        {
            string region = new Windows.Globalization.GeographicRegion().CodeTwoLetter;

            switch (type)
            {
                case CalendarItemType.Day:
                    return dayFormater = new DateTimeFormatter(Calendar.DayFormat, new[] { Calendar.Language }, region, Calendar.CalendarIdentifier, Windows.Globalization.ClockIdentifiers.TwelveHour);
                case CalendarItemType.Week:
                    return weekFormater = new DateTimeFormatter(Calendar.DayOfWeekFormat, new[] { Calendar.Language }, region, Calendar.CalendarIdentifier, Windows.Globalization.ClockIdentifiers.TwelveHour);
                case CalendarItemType.Month:
                    return monthFormater = new DateTimeFormatter(Calendar.MonthFormat, new[] { Calendar.Language }, region, Calendar.CalendarIdentifier, Windows.Globalization.ClockIdentifiers.TwelveHour);
                case CalendarItemType.Year:
                case CalendarItemType.Decade:
                    return yearFormater = new DateTimeFormatter("{year.full}", new[] { Calendar.Language }, region, Calendar.CalendarIdentifier, Windows.Globalization.ClockIdentifiers.TwelveHour);
                case null:
                    return customFormater = new DateTimeFormatter(custom, new[] { Calendar.Language }, region, Calendar.CalendarIdentifier, Windows.Globalization.ClockIdentifiers.TwelveHour);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inserts or removes WeekNumber items at the front by the difference between the new and
        /// old week counts, only while week numbers are shown. For example, going from 4 to 6 weeks
        /// inserts 2 items, and going from 6 to 4 removes 2.
        /// </summary>
        private void UpdateWeekNumbersCollection(int newValue, int oldValue)
        {
            if (Calendar.ShowWeekNumbers)
            {
                int actualCount = newValue - oldValue;
                if (actualCount > 0)
                {
                    while (actualCount != 0)
                    {
                        var calendarItem = new CalendarItemInfo();
                        calendarItem.ItemType = CalendarItemType.WeekNumber;
                        MonthNavigator.Dates.Insert(0, calendarItem);
                        actualCount--;
                    }
                }
                else if (actualCount < 0)
                {
                    while (actualCount != 0)
                    {
                        MonthNavigator.Dates.RemoveAt(0);
                        actualCount++;
                    }
                }

                UpdateWeekNumbers();
            }
        }

        /// <summary>
        /// In Month mode only the exact date is removed. In coarser views every entry for which
        /// ActiveNavigator.Compare matches the clicked item is removed.
        /// </summary>
        private void RemoveSelectedDates(CalendarItemInfo model)
        {
            DateTimeOffsetCollection selectedDates = Calendar.SelectedDates;
            if (Calendar.DisplayMode == CalendarDisplayMode.Month)
            {
                selectedDates.Remove(model.Date);
            }
            else 
            {
                for (int i = 0; i < selectedDates.Count; i++)
                {
                    DateTimeOffset date = selectedDates[i];
                    if (ActiveNavigator.Compare(model, date))
                    {
                        selectedDates.Remove(date);
                        // Stepping the index back after a removal makes the next pass check the
                        // entry that has just shifted into the same position, so adjacent matches
                        // are not skipped.
                        i--;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the last date of the month, year or decade containing the date, matching Year,
        /// Decade and Century modes. In Month mode the date is returned unchanged.
        /// </summary>
        private DateTimeOffset GetLastDateOfCurrentView(DateTimeOffset date)
        {
            CalendarDisplayMode displayMode = Calendar.DisplayMode;
            switch (displayMode)
            {
                case CalendarDisplayMode.Year:
                    date = GetLastDateOfMonth(date);
                    break;
                case CalendarDisplayMode.Decade:
                    date = GetLastDateOfYear(date);
                    break;
                case CalendarDisplayMode.Century:
                    date = GetLastDateOfDecade(date);
                    break;
            }
            return date;
        }

        /// <summary>
        /// Adds the days remaining in the month by SysCalendar's reckoning, so non-Gregorian month
        /// lengths are respected. For example, day 10 of a 30-day month adds 20 days and lands on
        /// day 30.
        /// </summary>
        private DateTimeOffset GetLastDateOfMonth(DateTimeOffset date)
        {
            int day =SysCalendar.GetDayOfMonth(date.Date);
            int month = SysCalendar.GetMonth(date.Date);
            int year = SysCalendar.GetYear(date.Date);

            day =  SysCalendar.GetDaysInMonth(year, month) - day;
            int monthsDelta;
            date = ActiveNavigator.AddDays(date, day, out monthsDelta, false, true);
            return date;
        }

        /// <summary>
        /// Moves forward 12 minus the current month, then to the last day of that month. For
        /// example, month 4 advances 8 months to month 12 and then to its last day.
        /// </summary>
        private DateTimeOffset GetLastDateOfYear(DateTimeOffset date)
        {
            int month = SysCalendar.GetMonth(date.Date);
            month = 12 - month;
            int yearsDelta;
            date = ActiveNavigator.AddMonths(date, month, out yearsDelta, false, true);
            date = GetLastDateOfMonth(date);
            return date;
        }

        /// <summary>
        /// Finds the last year of the decade by replacing the final digit with 9, advances that
        /// many years, then takes the last date of that year. For example, year 47 gives 49, so 2
        /// years are added.
        /// </summary>
        private DateTimeOffset GetLastDateOfDecade(DateTimeOffset date)
        {
            int year = SysCalendar.GetYear(date.Date);
            int lastyear = (year / 10) * 10 + 9;
            year = lastyear - year;
            int endYear;
            date = ActiveNavigator.AddYears(date, year, out endYear, false, true);
            date = GetLastDateOfYear(date);
            return date;
        }

        /// <summary>
        /// Recomputes IsBlackout for every month-view item by comparing its date with each blackout
        /// entry through IsEqualTo. A null blackout collection clears every flag.
        /// </summary>
        private void UpdateBlackOutDates()
        {
            ObservableCollection<CalendarItemInfo> info = MonthNavigator.Dates;
            DateTimeOffsetCollection blackOutDates = Calendar.BlackoutDates;
            foreach (CalendarItemInfo calendarItem in info)
            {
                bool isBlackOutDate = blackOutDates != null && blackOutDates.Any(date => date.IsEqualTo(calendarItem.Date));
                calendarItem.IsBlackout = isBlackOutDate;
            }
        }
    }
}
