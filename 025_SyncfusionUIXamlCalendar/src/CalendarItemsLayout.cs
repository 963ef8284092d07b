/*
 * Measures and positions calendar cells as a row-by-column grid for the month, year, decade and
 * century views, adding one column for week numbers when the month view shows them. All sizing and
 * focus state comes from the navigator passed to SetNavigator, which must be set before any
 * measure or arrange pass. SetNumberOfWeeksInView copies the calendar's week count into the row
 * counts of every view's layout. MeasureOverride works out the cell size, records the month grid
 * size as the shared minimum size, and moves pending focus. ArrangeOverride then places the
 * children, moving week-number elements into the first column.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Windows.Foundation;
using Windows.Globalization.DateTimeFormatting;
using Windows.UI;
using Windows.UI.Text;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Custom layout for manipulating calendar item view such as month, year, decade and century.
    /// </summary>
    public class CalendarItemsLayout : NonVirtualizingLayout
    {
        #region Dependency Property

        /// <summary>
        /// Register a dependency property with the specified property name.
        /// </summary>
        public static readonly DependencyProperty RowCountProperty =
            DependencyProperty.Register("RowCount", typeof(int), typeof(CalendarItemsLayout), new PropertyMetadata(6));

        /// <summary>
        /// Register a dependency property with the specified property name.
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty =
            DependencyProperty.Register("ColumnCount", typeof(int), typeof(CalendarItemsLayout), new PropertyMetadata(7));

        #endregion
        #region Fields

        /// <summary>
        /// Supplies the calendar settings, blank counts, minimum size and pending focus dates that
        /// every measure and arrange pass reads.
        /// </summary>
        private NavigatorBase navigator;

        /// <summary>
        /// The display mode this layout draws; it decides whether week numbers are added and
        /// whether the shared minimum size is written or read.
        /// </summary>
        private CalendarDisplayMode view;

        /// <summary>
        /// Size returned by the last measure pass.
        /// </summary>
        private Size desiredSize;

        /// <summary>
        /// Final size from the last arrange of the active view, returned again while this view is
        /// not the displayed mode.
        /// </summary>
        private Size actualSize;

        /// <summary>
        /// Row count from the previous measure pass, used to rescale the month cell height when
        /// RowCount changes; it starts at the default of 6 because it is read in the constructor.
        /// </summary>
        private int rowcount;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the number of rows that need to generate.
        /// </summary>
        public int RowCount
        {
            get
            {
                return (int)GetValue(RowCountProperty);
            }

            set
            {
                SetValue(RowCountProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the number of columns that need to generate.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return (int)GetValue(ColumnCountProperty);
            }

            set
            {
                SetValue(ColumnCountProperty, value);
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarItemsLayout"/> class.
        /// </summary>
        public CalendarItemsLayout()
        {
            this.rowcount = this.RowCount;
        }

        #endregion Constructor

        #region internalProperties

        /// <summary>
        /// Gets the width of the items in calendar.
        /// </summary>
        internal double ItemWidth { get; private set; }

        /// <summary>
        /// Gets the height of the items in calendar.
        /// </summary>
        internal double ItemHeight { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether is number of weeks in vew changed or not.
        /// </summary>
        internal bool IsNumberOfWeeksInViewChanged { get; set; }

        #endregion

        #region internalMethods

        /// <summary>
        /// Method to set the navigator..
        /// </summary>
        /// <param name="nav">The navigator.</param>
        internal void SetNavigator(NavigatorBase nav)
        {
            this.navigator = nav;
        }

        /// <summary>
        /// Method to invalidate the layout.
        /// </summary>
        internal void InvalidateLayout()
        {
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Method to set the calendar display mode.
        /// </summary>
        /// <param name="view">The calendar display mode.</param>
        internal void SetView(CalendarDisplayMode view)
        {
            this.view = view;
        }

        /// <summary>
        /// Method to set number of weeks in view.
        /// </summary>
        internal void SetNumberOfWeeksInView()
        {
            // With 4 weeks, the month view gets 4 rows and the other views 3; with 1 or 2 weeks,
            // every view gets the same count; with 0, a negative count or more than 4, the other
            // views fall back to 4 rows.
            var count = this.navigator.NavigatorState.Calendar.NumberOfWeeksInView;
            this.navigator.NavigatorState.MonthNavigator.GetView().RowCount = count;

            if (count > 2 && count <= 4)
            {
                this.navigator.NavigatorState.YearNavigator.GetView().RowCount = count - 1;
                this.navigator.NavigatorState.DecadeNavigator.GetView().RowCount = count - 1;
                this.navigator.NavigatorState.CenturyNavigator.GetView().RowCount = count - 1;
            }
            else if (count > 0 && count <= 2)
            {
                this.navigator.NavigatorState.YearNavigator.GetView().RowCount = count;
                this.navigator.NavigatorState.DecadeNavigator.GetView().RowCount = count;
                this.navigator.NavigatorState.CenturyNavigator.GetView().RowCount = count;
            }
            else
            {
                this.navigator.NavigatorState.YearNavigator.GetView().RowCount = 4;
                this.navigator.NavigatorState.DecadeNavigator.GetView().RowCount = 4;
                this.navigator.NavigatorState.CenturyNavigator.GetView().RowCount = 4;
            }
        }

        #endregion

        #region ProtectedMethods

        ///<inheritdoc/>
        protected override Size MeasureOverride(NonVirtualizingLayoutContext context, Size availableSize)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // Week numbers add a column only in month view, so 7 columns become 8.
            var hasExtraColumn = this.navigator.NavigatorState.Calendar.ShowWeekNumbers && this.view == CalendarDisplayMode.Month;
            var rows = this.RowCount;
            var columns = hasExtraColumn ? this.ColumnCount + 1 : this.ColumnCount;

            // An infinite side is treated as 0, so the first measured child sets the cell size
            // further down instead of the division producing infinity.
            availableSize.Width = double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width;
            availableSize.Height = double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height;

            // A minimum size of (0,0) means no month grid has been measured yet, so cells are
            // sized from the space offered.
            if (this.navigator.NavigatorState.MinSize == new Size(0, 0))
            {
                this.ItemHeight = availableSize.Height / rows;
                this.ItemWidth = availableSize.Width / columns;
            }
            else
            {
                // Non-month views fill the month grid's height plus the week-name row, so
                // switching views keeps the calendar the same size.
                if (this.view != CalendarDisplayMode.Month)
                {
                    this.ItemHeight = (this.navigator.NavigatorState.MinSize.Height + this.navigator.NavigatorState.WeekNamesRowHeight) / rows;
                    this.ItemWidth = this.navigator.NavigatorState.MinSize.Width / columns;
                }
                else
                {
                    // Keeps the month cell height steady when the row count changes: with a 300
                    // minimum height, a previous height of 50 and rows going from 6 to 4, the
                    // height is (300 - 50 * 2) / 4 = 50.
                    if (this.rowcount < rows)
                    {
                        this.ItemHeight = (this.navigator.NavigatorState.MinSize.Height + (this.ItemHeight * (rows - this.rowcount))) / rows;
                    }
                    else if (this.rowcount > rows)
                    {
                        this.ItemHeight = (this.navigator.NavigatorState.MinSize.Height - (this.ItemHeight * (this.rowcount - rows))) / rows;
                    }
                    else
                    {
                        this.ItemHeight = this.navigator.NavigatorState.MinSize.Height / rows;
                    }

                    this.ItemWidth = this.navigator.NavigatorState.MinSize.Width / columns;
                }
            }

            var initial = this.navigator.NavigatorState.InitialBlankCount;
            var end = this.navigator.NavigatorState.LastBlankCount;
            // Each fully blank trailing row also drops its week-number cell: 14 trailing blanks
            // with 7 columns remove 14 + 2 = 16 slots.
            end = hasExtraColumn ? end + (end / this.ColumnCount) : end;
            // With 7 columns, 6 rows and 4 trailing blanks, count is 7 * 7 - 4 = 45; starting from
            // 3 leading blanks, children 0 to 41 are measured.
            var count = (columns * (rows + 1)) - end;
            // Saved for the next pass, so a later change to RowCount can be compared against it.
            this.rowcount = rows;
            int j = 0;

            while (initial < count)
            {
                var element = context.Children[j++] as ContentControl;
                // When nothing gave a cell size, the first child is measured without limits and
                // its desired size becomes the size for every later child.
                if (this.navigator.NavigatorState.MinSize == new Size(0, 0) && this.ItemWidth == 0 && this.ItemHeight == 0)
                {
                    element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    this.ItemWidth = element.DesiredSize.Width;
                    this.ItemHeight = element.DesiredSize.Height;
                }
                else
                {
                    element.Measure(new Size(this.ItemWidth, this.ItemHeight));
                }

                // Selection shape and range highlight are reapplied on every measure, so changes
                // to these calendar settings show on the next layout pass.
                if (element is CalendarItem calendarItem)
                {
                    calendarItem.UpdateShape(this.navigator.NavigatorState.Calendar.SelectionShape);

                    if (this.navigator.NavigatorState.Calendar.SelectionMode == CalendarSelectionMode.Range)
                    {
                        calendarItem.UpdateRangeSelection(this.navigator.NavigatorState.Calendar.SelectionHighlightMode);
                    }
                }

                if (element.DataContext is CalendarItemInfo itemInfo)
                {
                    // Focus is moved only within the view currently displayed, and never onto a
                    // week-number cell.
                    if (this.view == this.navigator.NavigatorState.Calendar.DisplayMode)
                    {
                        if (itemInfo.ItemType != CalendarItemType.WeekNumber)
                        {
                            // The pending date is cleared only when focus succeeds, so a failed
                            // attempt is tried again on the next measure.
                            if (this.navigator.NavigatorState.KeyboardFocusedDate != null && this.navigator.Compare(itemInfo, this.navigator.NavigatorState.KeyboardFocusedDate))
                            {
                                if (element.Focus(FocusState.Keyboard))
                                {
                                    this.navigator.NavigatorState.KeyboardFocusedDate = null;
                                }
                            }
                            else if (this.navigator.NavigatorState.ProgrammaticFocusedDate != null && itemInfo.Date.Date == this.navigator.NavigatorState.ProgrammaticFocusedDate.Value.Date)
                            {
                                // Programmatic focus matches on the date part alone, ignoring the
                                // time of day.
                                if (element.Focus(FocusState.Programmatic))
                                {
                                    this.navigator.NavigatorState.ProgrammaticFocusedDate = null;
                                }
                            }
                        }
                    }
                }

                initial++;
            }

            // The month view stores its grid size as the shared minimum size that the other views
            // size themselves from.
            this.desiredSize = new Size(this.ItemWidth * columns, this.ItemHeight * rows);
            if (this.view == CalendarDisplayMode.Month)
            {
                this.navigator.NavigatorState.MinSize = new Size(this.desiredSize.Width, this.desiredSize.Height);
            }
            else
            {
                // Non-month views report the month grid size plus the week-name row height rather
                // than their own computed size.
                this.desiredSize = new Size(this.navigator.NavigatorState.MinSize.Width, this.navigator.NavigatorState.MinSize.Height + this.navigator.NavigatorState.WeekNamesRowHeight);
            }

            return this.desiredSize;
        }

        /// <inheritdoc/>
        protected override Size ArrangeOverride(NonVirtualizingLayoutContext context, Size finalSize)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // Hidden views skip arranging and report the last size they were arranged at.
            if (this.view != this.navigator.NavigatorState.Calendar.DisplayMode)
            {
                return this.actualSize;
            }

            var hasExtraColumn = this.navigator.NavigatorState.Calendar.ShowWeekNumbers && this.view == CalendarDisplayMode.Month;
            var rows = this.RowCount;
            var columns = hasExtraColumn ? this.ColumnCount + 1 : this.ColumnCount;

            var initial = this.navigator.NavigatorState.InitialBlankCount;
            // With week numbers, placement starts at slot 0 so the first row's week number is
            // placed; the leading blanks are skipped further down.
            initial = hasExtraColumn ? 0 : initial;
            var end = this.navigator.NavigatorState.LastBlankCount;
            end = hasExtraColumn ? end + (end / this.ColumnCount) : end;
            var count = (columns * (rows + 1)) - end;

            // When week numbers are shown, day children start after index rows; indexes 0 to rows
            // are taken by week-number elements.
            var i = hasExtraColumn ? rows + 1 : 0;
            int weeknumberIndex = 0;
            var days = this.navigator.NavigatorState.MonthNavigator.Dates;
            // The list only decides how many week-number cells stay visible.
            var filteredList = days.Where(x => x.ItemType == CalendarItemType.WeekNumber).ToList();
            // With out-of-scope dates hidden, only week numbers whose date falls in the month of
            // the middle date count as visible.
            if (this.navigator.NavigatorState.Calendar.OutOfScopeVisibility == OutOfScopeVisibility.Hidden && this.IsNumberOfWeeksInViewChanged == false)
            {
                var currentMonth = days[days.Count / 2].Date.Month;

                // filter only for the current month
                filteredList = filteredList.Where(x => x.Date.Month == currentMonth).ToList();
            }

            while (initial < count)
            {
                var element = context.Children[i++];
                if (hasExtraColumn)
                {
                    // The first slot of each row takes the next week-number child instead; i is
                    // stepped back so the day child just read is used for the next slot.
                    if (initial % columns == 0)
                    {
                        element = context.Children[weeknumberIndex++];
                        // Week-number cells beyond the counted weeks are collapsed: with 6 rows
                        // and 5 counted weeks, the sixth is hidden.
                        if (weeknumberIndex > filteredList.Count)
                        {
                            element.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            element.Visibility = Visibility.Visible;
                        }

                        i--;
                    }

                    // After the first row's week number, placement jumps past the leading blanks:
                    // with 3 blanks, the first day lands in slot 4, which is column 4 of row 0.
                    if (initial == 1)
                    {
                        initial = initial + this.navigator.NavigatorState.InitialBlankCount;
                    }
                }

                // Cells are arranged from the final size rather than the measured cell size, so
                // the grid fills whatever space it is given.
                var itemWidth = finalSize.Width / columns;
                var itemHeight = finalSize.Height / rows;

                var horizontal = (initial % columns) * itemWidth;

                // Slot 17 in an 8-column grid goes to row 2, column 1; Delta shifts every row down
                // by the same amount.
                var vertical = ((initial / columns) * itemHeight) + this.navigator.NavigatorState.Delta;

                element.Arrange(new Rect(horizontal, vertical, itemWidth, itemHeight));
                initial++;
            }

            this.actualSize = new Size(finalSize.Width, finalSize.Height);
            // The size returned is one unit larger in each dimension than the size that was given.
            return new Size(this.actualSize.Width + 1, this.actualSize.Height + 1);
        }

        #endregion Protected Method

    }
}
