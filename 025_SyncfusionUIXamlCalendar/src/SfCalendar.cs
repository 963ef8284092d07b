using System.Globalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syncfusion.UI.Xaml.Editors;
using Syncfusion.UI.Xaml.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.System;
using Syncfusion.UI.Xaml.Automation.Peers;

namespace Syncfusion.UI.Xaml.Calendar
{
    #region SfCalendar

    /// <summary>
    /// Represents a calendar with dates, months, years and decades that can be selected in month, year, decade and century views.
    /// </summary>
    public class SfCalendar : Control, IDisposable
    {
        #region fields

        /// <summary>
        /// This holds the navigators for each display mode. It is null after Dispose.
        /// </summary>
        private NavigatorState navigatorState;
        private Grid weekDayNamesGrid;
        private Grid outterGrid;
        private Grid monthOutterGrid;
        private long languageToken;
        private long flowDirectionToken;
        private ItemsRepeater monthViewRepeater;
        private ItemsRepeater yearViewRepeater;
        private ItemsRepeater decadeViewRepeater;
        private ItemsRepeater centuryViewRepeater;

        private string minDisplayModeException = "MinDisplayMode should not be greater than MaxDisplayMode.";

        private string minDateException = "MinDate should be less than or equal to MaxDate.";
        #endregion
       
        #region properties

        #region static properties

        ///<summary>
        ///Identifies the <see cref="SfCalendar.MinDate"/>
        ///dependency property.
        ///</summary>
        ///<remarks>
        ///It specifies the Minimum date to be shown in the calendar. By default,
        ///the minimum date is set to 1st January 1920. The dates lesser than minimum date
        ///will be disabled and hence won't be navigated to.
        ///</remarks>
        public static readonly DependencyProperty MinDateProperty =
                    DependencyProperty.Register("MinDate", typeof(DateTimeOffset), typeof(SfCalendar),
                    new PropertyMetadata(new DateTimeOffset(1920, 1, 1, 0, 0, 0, TimeSpan.Zero), OnMinDateChanged));

        ///<summary>
        ///Identifies the <see cref="SfCalendar.MaxDate"/>
        ///dependency property.
        ///</summary>
        ///<remarks>
        ///It specifies the Maximum date to be shown in the calendar. By default,
        ///the maximum date is set to 31st December of 2120. The dates greater than maximum date
        ///will be disabled and hence won't be navigated to.
        ///</remarks>
        public static readonly DependencyProperty MaxDateProperty =
                    DependencyProperty.Register("MaxDate", typeof(DateTimeOffset), typeof(SfCalendar),
                    new PropertyMetadata(new DateTimeOffset(2120, 12, 31, 23, 59, 59, TimeSpan.Zero), OnMaxDateChanged));

        /// <summary>
        /// Identifier for <see cref="CalendarIdentifier"/> dependency property
        /// </summary>
        public static readonly DependencyProperty CalendarIdentifierProperty =
            DependencyProperty.Register("CalendarIdentifier", typeof(String), typeof(SfCalendar),
            new PropertyMetadata("GregorianCalendar", OnCalendarIdentifierChanged));

        /// <summary>
        /// Identifier for <see cref="DisplayMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty DisplayModeProperty =
            DependencyProperty.Register("DisplayMode", typeof(CalendarDisplayMode), typeof(SfCalendar),
            new PropertyMetadata(CalendarDisplayMode.Month, OnDisplayModeChanged));

        /// <summary>
        /// Identifier for <see cref="MaxDisplayMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MaxDisplayModeProperty =
            DependencyProperty.Register("MaxDisplayMode", typeof(CalendarDisplayMode), typeof(SfCalendar),
            new PropertyMetadata(CalendarDisplayMode.Century, OnMinMaxDisplayModeChanged));

        /// <summary>
        /// Identifier for <see cref="MinDisplayMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MinDisplayModeProperty =
            DependencyProperty.Register("MinDisplayMode", typeof(CalendarDisplayMode), typeof(SfCalendar),
            new PropertyMetadata(CalendarDisplayMode.Month, OnMinMaxDisplayModeChanged));

        /// <summary>
        /// Identifier for <see cref="FirstDayOfWeek"/> dependency property
        /// </summary>
        public static readonly DependencyProperty FirstDayOfWeekProperty =
            DependencyProperty.Register("FirstDayOfWeek", typeof(FirstDayOfWeek), typeof(SfCalendar),
            new PropertyMetadata(Calendar.FirstDayOfWeek.Auto, OnFirstDayOfWeekChanged));
        
        /// <summary>
        /// Identifier for <see cref="NumberOfWeeksInView"/> dependency property
        /// </summary>
        public static readonly DependencyProperty NumberOfWeeksInViewProperty =
            DependencyProperty.Register("NumberOfWeeksInView", typeof(int), typeof(SfCalendar),
            new PropertyMetadata(6, OnNumberOfWeeksInViewChanged));

        /// <summary>
        /// Identifier for <see cref="MonthHeaderFormat"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MonthHeaderFormatProperty =
            DependencyProperty.Register("MonthHeaderFormat", typeof(string), typeof(SfCalendar),
            new PropertyMetadata("month year", OnMonthHeaderFormatChanged));

        /// <summary>
        /// Identifier for <see cref="DayOfWeekFormat"/> dependency property
        /// </summary>
        public static readonly DependencyProperty DayOfWeekFormatProperty =
            DependencyProperty.Register("DayOfWeekFormat", typeof(string), typeof(SfCalendar),
            new PropertyMetadata("{dayofweek.abbreviated(2)}", OnDayOfWeekFormatChanged));

        /// <summary>
        /// Identifier for <see cref="MonthFormat"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MonthFormatProperty =
            DependencyProperty.Register("MonthFormat", typeof(string), typeof(SfCalendar),
            new PropertyMetadata("{month.abbreviated}", OnMonthFormatChanged));

        /// <summary>
        /// Identifier for <see cref="DayFormat"/> dependency property
        /// </summary>
        public static readonly DependencyProperty DayFormatProperty =
            DependencyProperty.Register("DayFormat", typeof(string), typeof(SfCalendar),
            new PropertyMetadata("{day.integer}", OnDateFormatChanged));

        /// <summary>
        /// Identifier for <see cref="SelectedDate"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedDateProperty =
            DependencyProperty.Register("SelectedDate", typeof(object), typeof(SfCalendar),
            new PropertyMetadata(null, OnSelectedDateChanged));

        /// <summary>
        /// Identifier for <see cref="SelectedRange"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedRangeProperty =
            DependencyProperty.Register("SelectedRange", typeof(DateTimeOffsetRange), typeof(SfCalendar),
            new PropertyMetadata(null, OnSelectedRangeChanged));

        /// <summary>
        /// Identifier for <see cref="SelectedDates"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedDatesProperty =
            DependencyProperty.Register("SelectedDates", typeof(DateTimeOffsetCollection), typeof(SfCalendar),
            new PropertyMetadata(null, OnSelectedDatesChanged));

        /// <summary>
        /// Identifier for <see cref="SelectionMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(CalendarSelectionMode), typeof(SfCalendar),
            new PropertyMetadata(CalendarSelectionMode.Single, OnSelectionModeChanged));

        /// <summary>
        /// Identifier for <see cref="HeaderInfo"/> dependency property
        /// </summary>
        public static readonly DependencyProperty HeaderInfoProperty =
            DependencyProperty.Register("HeaderInfo", typeof(CalendarHeaderInfo), typeof(SfCalendar),
            new PropertyMetadata(null));

        /// <summary>
        /// Identifier for <see cref="OutOfScopeVisibility"/> dependency property
        /// </summary>
        public static readonly DependencyProperty OutOfScopeVisibilityProperty =
            DependencyProperty.Register("OutOfScopeVisibility", typeof(OutOfScopeVisibility), typeof(SfCalendar),
            new PropertyMetadata(OutOfScopeVisibility.Enabled, OnOutOfScopeVisibilityChanged));

        /// <summary>
        /// Identifier for <see cref="SelectionHighlightMode"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectionHighlightModeProperty =
            DependencyProperty.Register("SelectionHighlightMode", typeof(SelectionHighlightMode), typeof(SfCalendar),
            new PropertyMetadata(SelectionHighlightMode.Outline, OnSelectionHighlightModeChanged));

        /// <summary>
        /// Identifier for <see cref="SelectionShape"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectionShapeProperty =
            DependencyProperty.Register("SelectionShape", typeof(SelectionShape), typeof(SfCalendar),
            new PropertyMetadata(SelectionShape.Circle, OnSelectionShapeChanged));      

        /// <summary>
        /// Identifier for the <see cref="BlackoutDates"/> property.
        /// </summary>
        public static readonly DependencyProperty BlackoutDatesProperty =
            DependencyProperty.Register("BlackoutDates", typeof(DateTimeOffsetCollection), typeof(SfCalendar),
            new PropertyMetadata(null, OnBlackoutDatesChanged));

        /// <summary>
        /// Identifier for the <see cref="NavigationDirection"/>.
        /// </summary>
        public static readonly DependencyProperty NavigationDirectionProperty =
                    DependencyProperty.Register("NavigationDirection", typeof(Orientation), typeof(SfCalendar),
                    new PropertyMetadata(Orientation.Vertical, OnNavigationDirectionChanged));

        /// <summary>
        /// Identifier for the <see cref="ShowWeekNumbers"/>.
        /// </summary>
        public static readonly DependencyProperty ShowWeekNumbersProperty =
          DependencyProperty.Register("ShowWeekNumbers", typeof(bool), typeof(SfCalendar),
          new PropertyMetadata(false, OnShowWeekNumbersChanged));

        /// <summary>
        /// Identifier for the <see cref="WeekNumberRule"/>.
        /// </summary>
        public static readonly DependencyProperty WeekNumberRuleProperty =
         DependencyProperty.Register("WeekNumberRule", typeof(CalendarWeekRule), typeof(SfCalendar),
         new PropertyMetadata(CalendarWeekRule.FirstDay, OnWeekNumberPropertyChanged));

        /// <summary>
        /// Identifier for the <see cref="WeekNumberFormat"/>.
        /// </summary>
        public static readonly DependencyProperty WeekNumberFormatProperty =
         DependencyProperty.Register("WeekNumberFormat", typeof(string), typeof(SfCalendar),
         new PropertyMetadata("#", OnWeekNumberPropertyChanged));

        #endregion static properties

        #region public properties       

        /// <summary>
        /// Gets or sets minimum date to be shown in calendar.
        /// </summary>
        ///<remarks>
        ///It specifies the Minimum date to be shown in the calendar. By default,
        ///the minimum date is set to 01/01/1920.
        ///Dates lesser than minimum date will be disabled and will not be navigated to in the calendar.
        ///</remarks>
        public DateTimeOffset MinDate
        {
            get { return (DateTimeOffset)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }             

        /// <summary>
        /// Gets or sets maximum date to be shown in calendar.
        /// </summary>
        ///<remarks>
        ///It specifies the Maximum date to be shown in the calendar. By default,
        ///the maximum date is set to 31/12/2120.
        ///Dates greater than maximum date will be disabled and will not be navigated to in the calendar.
        ///</remarks>
        public DateTimeOffset MaxDate
        {
            get { return (DateTimeOffset)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the calendarIdentifier
        /// </summary>
        public string CalendarIdentifier
        {
            get { return (string)GetValue(CalendarIdentifierProperty); }
            set { SetValue(CalendarIdentifierProperty, value); }
        }

        /// <summary>
        /// Gets or sets the DisplayMode
        /// </summary>
        public CalendarDisplayMode DisplayMode
        {
            get { return (CalendarDisplayMode)GetValue(DisplayModeProperty); }
            set { SetValue(DisplayModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum display mode
        /// </summary>
        public CalendarDisplayMode MinDisplayMode
        {
            get { return (CalendarDisplayMode)GetValue(MinDisplayModeProperty); }
            set { SetValue(MinDisplayModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum display mode
        /// </summary>
        public CalendarDisplayMode MaxDisplayMode
        {
            get { return (CalendarDisplayMode)GetValue(MaxDisplayModeProperty); }
            set { SetValue(MaxDisplayModeProperty, value); }
        }       

        /// <summary>
        /// Get or sets the number of weeks in view
        /// </summary>
        public int NumberOfWeeksInView
        {
            get { return (int)GetValue(NumberOfWeeksInViewProperty); }
            set { SetValue(NumberOfWeeksInViewProperty, value); }
        }

        /// <summary>
        /// Get or sets the first day of the week for corresponding culture (or) for the manual settings
        /// </summary>
        public FirstDayOfWeek FirstDayOfWeek
        {
            get { return (FirstDayOfWeek)GetValue(FirstDayOfWeekProperty); }
            set { SetValue(FirstDayOfWeekProperty, value); }
        }

        /// <summary>
        /// Gets or sets the DayFormat
        /// </summary>
        public string DayFormat
        {
            get { return (string)GetValue(DayFormatProperty); }
            set { SetValue(DayFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the MonthFormat
        /// </summary>
        public string MonthFormat
        {
            get { return (string)GetValue(MonthFormatProperty); }
            set { SetValue(MonthFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the DayOfWeekFormat
        /// </summary>
        public string DayOfWeekFormat
        {
            get { return (string)GetValue(DayOfWeekFormatProperty); }
            set { SetValue(DayOfWeekFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the MonthHeaderFormat
        /// </summary>
        public string MonthHeaderFormat
        {
            get { return (string)GetValue(MonthHeaderFormatProperty); }
            set { SetValue(MonthHeaderFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedDate
        /// </summary>
        public DateTimeOffset? SelectedDate
        {
            get { return (DateTimeOffset?)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedRange
        /// </summary>
        public DateTimeOffsetRange SelectedRange
        {
            get { return (DateTimeOffsetRange)GetValue(SelectedRangeProperty); }
            set { SetValue(SelectedRangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the collection of SelectedDates
        /// </summary>
        public DateTimeOffsetCollection SelectedDates
        {
            get { return (DateTimeOffsetCollection)GetValue(SelectedDatesProperty); }
            set { SetValue(SelectedDatesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SelectionMode
        /// </summary>
        public CalendarSelectionMode SelectionMode
        {
            get { return (CalendarSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the HeaderInfo
        /// </summary>
        public CalendarHeaderInfo HeaderInfo
        {
            get { return (CalendarHeaderInfo)GetValue(HeaderInfoProperty); }
            // HeaderInfo is set only by the calendar. Dispose sets it to null.
            private set { SetValue(HeaderInfoProperty, value); }
        }

        /// <summary>
        /// Gets or sets the OutOfScopeVisibility
        /// </summary>
        public OutOfScopeVisibility OutOfScopeVisibility
        {
            get { return (OutOfScopeVisibility)GetValue(OutOfScopeVisibilityProperty); }
            set { SetValue(OutOfScopeVisibilityProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SelectionHighlightMode
        /// </summary>
        public SelectionHighlightMode SelectionHighlightMode
        {
            get { return (SelectionHighlightMode)GetValue(SelectionHighlightModeProperty); }
            set { SetValue(SelectionHighlightModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the SelectionShape
        /// </summary>
        public SelectionShape SelectionShape
        {
            get { return (SelectionShape)GetValue(SelectionShapeProperty); }
            set { SetValue(SelectionShapeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the NavigationDirection
        /// </summary>
        public Orientation NavigationDirection
        {
            get { return (Orientation)GetValue(NavigationDirectionProperty); }
            set { SetValue(NavigationDirectionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the blackout dates
        /// </summary>
        public DateTimeOffsetCollection BlackoutDates
        {
            get { return (DateTimeOffsetCollection)GetValue(BlackoutDatesProperty); }
            set { SetValue(BlackoutDatesProperty, value); }
        }      

        /// <summary>
        /// Get or sets whether the week numbers are shown
        /// </summary>
        public bool ShowWeekNumbers
        {
            get { return (bool)GetValue(ShowWeekNumbersProperty); }
            set { SetValue(ShowWeekNumbersProperty, value); }
        }

        /// <summary>
        /// Get or sets the WeekNumberRule
        /// </summary>
        public CalendarWeekRule WeekNumberRule
        {
            get { return (CalendarWeekRule)GetValue(WeekNumberRuleProperty); }
            set { SetValue(WeekNumberRuleProperty, value); }
        }

        /// <summary>
        /// Get or sets the week number format
        /// </summary>
        public string WeekNumberFormat
        {
            get { return (string)GetValue(WeekNumberFormatProperty); }
            set { SetValue(WeekNumberFormatProperty, value); }
        }
        #endregion public properties

        #region events

        /// <summary>
        /// Occurs when selected date is changed.
        /// </summary>
        public event EventHandler<SelectedDateChangedEventArgs> SelectedDateChanged;

        /// <summary>
        /// Occurs when selected dates collection is changed.
        /// </summary>
        public event EventHandler<SelectedDatesChangedEventArgs> SelectedDatesChanged;

        /// <summary>
        /// Occurs when selected date range is changed.
        /// </summary>
        public event EventHandler<SelectedDateRangeChangedEventArgs> SelectedDateRangeChanged;

        /// <summary>
        /// Occurs when calendar item is prepared.
        /// </summary>
        public event EventHandler<CalendarItemPreparedEventArgs> ItemPrepared;

        /// <summary>
        /// Occurs when view is scrolled.
        /// </summary>
        internal event EventHandler<CancelEventArgs> ViewScrolled;        

        #endregion events

        #endregion properties

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SfCalendar"/> class.
        /// </summary>
        public SfCalendar()
        {
            // The navigator state must exist before anything else runs. The identifier refresh and
            // every property-changed callback, including the one raised by assigning SelectedDates
            // below, dereference it.
            InitializeNavigators();            
            // This runs once here with the default identifier, because a dependency property
            // callback does not fire for its default value.
            OnCalendarIdentifierChanged();
            DefaultStyleKey = typeof(SfCalendar);
            // The calendar starts with an empty collection. Assigning it raises
            // OnSelectedDatesChanged, which attaches the collection handler.
            this.SelectedDates = new DateTimeOffsetCollection();
            // Translation manipulations must be enabled for OnManipulationDelta to receive swipes.
            // Inertia lets a quick flick continue after the finger lifts.
            this.ManipulationMode = ManipulationModes.TranslateX | ManipulationModes.TranslateY | ManipulationModes.TranslateInertia;
            // HeaderInfo is created before Loaded, because HookEvents attaches the header commands
            // to it.
            HeaderInfo = new CalendarHeaderInfo() { Date = DateTimeOffset.Now };
            this.Loaded += OnLoaded;
            this.Unloaded += OnUnloaded;
        }        

        #endregion constructor

        #region public methods

        /// <summary>
        /// Scrolls to the date provided
        /// </summary>
        /// <param name="scrollTo">DateTime to where to scroll</param>
        public void SetDisplayDate(DateTimeOffset scrollTo)
        {
            this.navigatorState.SetDisplayDate(scrollTo, HeaderInfo);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="SfCalendar"/>.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checks whether the selected date is in black out dates collection
        /// </summary>
        /// <param name="selectedDate">selected date</param>
        /// <returns>If it is blackout date, returns true</returns>
        internal bool IsBlackOutDate(DateTimeOffset? selectedDate)
        {
            return this.GetActiveNavigator().IsBlackOutDate(selectedDate);
        }

        /// <summary>
        /// Gets the current Active Navigator
        /// </summary>
        /// <returns>Returns the active navigator</returns>
        internal NavigatorBase GetActiveNavigator()
        {
            return this.navigatorState.ActiveNavigator;
        }

        /// <summary>
        /// When a calendar item is clicked
        /// </summary>
        /// <param name="container">The item that is clicked</param>
        internal void OnCalendarItemClicked(CalendarItem container)
        {
            // "CalendarHeader" is null before the template is applied.
            Control headerControl = this.GetTemplateChild("CalendarHeader") as Control;
            this.navigatorState.OnCalendarItemClicked(container, headerControl);
        }

        /// <summary>
        /// Raise item prepared event
        /// </summary>
        /// <param name="container">The item container</param>
        internal void RaiseItemPreparedEvent(CalendarItem container)
        {
            // ItemPrepared fires before the blackout and disabled flags below are applied, so
            // handlers see the item's state from before this call.
            var row = container.DataContext as CalendarItemInfo;
            if (ItemPrepared != null)
            {
                var arg = new CalendarItemPreparedEventArgs(container, row);
                ItemPrepared(this, arg);
            }

            // The blackout flag is only ever set here, never cleared.
            if (this.GetActiveNavigator().IsBlackout(row))
            {
                row.IsBlackout = true;
            }

            // Dates outside MinDate and MaxDate are marked disabled whenever an item is prepared.
            if (this.GetActiveNavigator().IsBeyondMinMaxDate(row))
            {
                row.Add(CalendarDateInfo.Disabled);
            }
        }

        /// <summary>
        /// Releases all unmanaged resources taken by this instance and optionally collect all managed objects as well.
        /// </summary>
        /// <param name="disposing">If set to true collects all the managed and unmanaged object take dup by this instance, else clears only unmanaged resources..</param>
        protected virtual void Dispose(bool disposing)
        {
            // Handlers are detached while navigatorState still exists, because UnHookEvents needs
            // it to remove the blackout handler. After this, navigatorState is null, and most
            // members dereference it.
            if (disposing)
            {
                this.UnHookEvents();
                if (monthViewRepeater != null)
                {
                    // Clearing ItemsSource stops each repeater from holding the navigators' item
                    // collections.
                    monthViewRepeater.ItemsSource = null;
                    monthViewRepeater = null;
                }
                if (yearViewRepeater != null)
                {
                    yearViewRepeater.ItemsSource = null;
                    yearViewRepeater = null;
                }
                if (decadeViewRepeater != null)
                {
                    decadeViewRepeater.ItemsSource = null;
                    decadeViewRepeater = null;
                }
                if (centuryViewRepeater != null)
                {
                    centuryViewRepeater.ItemsSource = null;
                    centuryViewRepeater = null;
                }
                if (this.navigatorState != null)
                {
                    this.navigatorState.Dispose();
                    this.navigatorState = null;
                }

                if (this.HeaderInfo != null)
                {
                    this.HeaderInfo = null;
                }

                if (this.weekDayNamesGrid !=null)
                {
                    weekDayNamesGrid = null;
                }

                if (monthOutterGrid != null)
                {
                    monthOutterGrid = null;
                }

                if (outterGrid != null)
                {
                    outterGrid = null;
                }
            }
        }

        /// <summary>
        /// Raises selected datetime changed event.
        /// </summary>
        /// <param name="newValue"></param>
        private void RaiseSelectedDateChangedEvent(DateTimeOffset? newValue)
        {
            // Automation work is skipped unless a UI Automation client listens for property
            // changes. FromElement returns only a peer that already exists.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                AutomationPeer peer = FrameworkElementAutomationPeer.FromElement(this);
                if (peer != null)
                {
                    var trackBarAutomationPeer = peer as CalendarAutomationPeer;
                    if (trackBarAutomationPeer != null)
                        trackBarAutomationPeer.RaiseSelectedDateChangedEvent(newValue);
                }
            }
        }

        /// <summary>
        /// Raises selected datetime collection changed event
        /// </summary>
        /// <param name="newValue"></param>
        private void RaiseSelectedDatesChangedEvent(List<DateTimeOffset> newValue)
        {
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                AutomationPeer peer = FrameworkElementAutomationPeer.FromElement(this);
                if (peer != null)
                {
                    var trackBarAutomationPeer = peer as CalendarAutomationPeer;
                    if (trackBarAutomationPeer != null)
                        trackBarAutomationPeer.RaiseSelectedDatesChangedEvent(newValue);
                }
            }
        }

        #endregion public methods

        #region override events

        /// <summary>
        /// Called when the mouse wheel is rotated while the mouse pointer is over this element.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPointerWheelChanged(PointerRoutedEventArgs e)
        {
            if (e == null)
                throw new System.ArgumentNullException("e");

            base.OnPointerWheelChanged(e);
            if (this.NavigationDirection == Orientation.Vertical)
            {
                // The wheel reports 120 per notch, so this turns a notch into one item height of
                // scrolling. With ItemHeight 40, delta is 120 / 40 = 3, and one notch
                // (MouseWheelDelta 120) gives 120 / 3 = 40 pixels, exactly one row. Two notches
                // give 80 and a notch back gives -40.
                var delta = 120.0;
                delta /= this.GetActiveNavigator().GetView().ItemHeight;
                var value = (double)e.GetCurrentPoint(this).Properties.MouseWheelDelta / delta;
                this.navigatorState.ScrollDelta(value, HeaderInfo);
                this.navigatorState.UpdateHeaderButtonsVisibility();
            }

            // The wheel event is marked handled even in horizontal mode, where nothing scrolls, so
            // it never bubbles to an enclosing scroll viewer.
            e.Handled = true;
        }

        /// <summary>
        /// Returns class-specific AutomationPeer subclass to carry out Microsoft UI Automation for the control.
        /// </summary>
        /// <returns>Class-specific AutomationPeer subclass that has type CalendarAutomationPeer.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new CalendarAutomationPeer(this);
        }

        /// <summary>
        /// Overrides the ManipulationDelta method.
        /// </summary>
        /// <param name="e">Arguments of the event</param>
        protected override void OnManipulationDelta(ManipulationDeltaRoutedEventArgs e)
        {
            if (e == null)
                throw new System.ArgumentNullException("e");

            base.OnManipulationDelta(e);

            // Mouse drags are ignored here, so only touch and pen manipulations scroll or page the
            // calendar. The mouse pages through the wheel and the header buttons.
            if (e.PointerDeviceType != Microsoft.UI.Input.PointerDeviceType.Mouse)
            {
                if (this.NavigationDirection == Orientation.Vertical)
                {
                    // In vertical mode the view follows the finger continuously, using the
                    // per-event delta rather than the cumulative one.
                    this.navigatorState.ScrollDelta(e.Delta.Translation.Y, HeaderInfo);
                }
                else
                {
                    // In horizontal mode a swipe must travel more than 50 pixels before it pages.
                    // A swipe to the right (positive X) goes back and a swipe to the left goes
                    // forward. Paging happens only if the matching header button is enabled, so a
                    // swipe never passes MinDate or MaxDate.
                    if (e.Cumulative.Translation.X > 50)
                    {
                        if (this.navigatorState.PreviousScrollButtonEnabled)
                        {
                            ScrollPrevious(null);
                            // Completing the manipulation stops inertia and later deltas of the
                            // same gesture. Without it, one long swipe would keep crossing the 50
                            // pixel threshold and page several times.
                            e.Complete();
                        }
                    }
                    else if (e.Cumulative.Translation.X < -50)
                    {
                        if (this.navigatorState.NextScrollButtonEnabled)
                        {
                            ScrollNext(null);
                            e.Complete();
                        }
                    }
                }

                this.navigatorState.UpdateHeaderButtonsVisibility();
            }           
        }

        /// <summary>
        /// When overriden, finds those properties that exist in the control template, stores them, and then attaches the appropriate handlers
        /// </summary>   
        protected override void OnApplyTemplate()
        {           
            base.OnApplyTemplate();

            // day views
            ItemsRepeater dataGrid = this.GetTemplateChild("MonthView") as ItemsRepeater;
            // The template must supply "MonthView", "YearView", "DecadeView" and "CenturyView" as
            // ItemsRepeater. Each is dereferenced straight away. Their layouts are passed to
            // InitViews as CalendarItemsLayout, or as null if the layout is another type.
            dataGrid.DataContext = this;
            var dayViewLayout = dataGrid.Layout as CalendarItemsLayout;
            dataGrid.ItemsSource = this.navigatorState.MonthNavigator.Dates;
            monthViewRepeater = dataGrid;
            //month views
            dataGrid = this.GetTemplateChild("YearView") as ItemsRepeater;
            dataGrid.DataContext = this;
            var monthViewLayout = dataGrid.Layout as CalendarItemsLayout;
            dataGrid.ItemsSource = this.navigatorState.YearNavigator.Months;
            yearViewRepeater = dataGrid;
            //year views
            dataGrid = this.GetTemplateChild("DecadeView") as ItemsRepeater;
            dataGrid.DataContext = this;
            var yearViewLayout = dataGrid.Layout as CalendarItemsLayout;
            dataGrid.ItemsSource = this.navigatorState.DecadeNavigator.Years;
            decadeViewRepeater = dataGrid;
            //Decade views
            dataGrid = this.GetTemplateChild("CenturyView") as ItemsRepeater;
            dataGrid.DataContext = this;
            var decadeViewLayout = dataGrid.Layout as CalendarItemsLayout;
            dataGrid.ItemsSource = this.navigatorState.CenturyNavigator.Decades;
            centuryViewRepeater = dataGrid;

            // Views are created before the calls below, which reach them through GetView. The
            // current view is chosen before scrolling to the date, so ScrollToDate acts on the
            // view for DisplayMode.
            this.navigatorState.InitViews(dayViewLayout, monthViewLayout, yearViewLayout, decadeViewLayout);

            this.GetActiveNavigator().GetView().SetNumberOfWeeksInView();

            this.navigatorState.UpdateCurrentView(DisplayMode);

            this.navigatorState.ScrollToDate();

            // The template can be applied more than once. Handlers on the previous template's
            // grids are removed before the references are replaced.
            if(weekDayNamesGrid!=null)
            {
                weekDayNamesGrid.SizeChanged -= OnWeekDaySizeChanged;
            }
            weekDayNamesGrid = this.GetTemplateChild("WeekDayNames") as Grid;
            weekDayNamesGrid.SizeChanged += OnWeekDaySizeChanged;

            if (outterGrid != null)
            {
                outterGrid.SizeChanged -= OnOuterGridSizeChanged;
            }
            outterGrid = this.GetTemplateChild("OutterGrid") as Grid;
            outterGrid.SizeChanged += OnOuterGridSizeChanged;

            if (monthOutterGrid != null)
            {
                monthOutterGrid.SizeChanged -= OnOuterGridSizeChanged;
            }
            monthOutterGrid = this.GetTemplateChild("MonthOutterGrid") as Grid;
            monthOutterGrid.SizeChanged += OnOuterGridSizeChanged;            

            this.navigatorState.UpdateWeekItems(weekDayNamesGrid);
            this.navigatorState.UpdateWeekNumbers();
            this.navigatorState.OnOutOfScopeVisibilityChanged(this.OutOfScopeVisibility);
            this.navigatorState.OnSelectionHighlightModeChanged(this.SelectionHighlightMode);
            this.navigatorState.OnSelectionShapeChanged(this.SelectionShape);

            // Unhooking before hooking keeps every handler attached exactly once, however often
            // the template is applied or the control is loaded.
            this.UnHookEvents();
            this.HookEvents();

            // Force the creation of the formatters             
            this.OnLanguageChanged();            
        }

        /// <summary>
        /// Provides the behavior for the Measure pass of layout. Classes can override this method to define their own Measure pass behavior.
        /// </summary>
        /// <param name="availableSize">The available size that this object can give to child objects. Infinity can be specified as a value to indicate that the object will size to whatever content is available.</param>
        /// <returns>The size that this object determines it needs during layout, based on its calculations of child object allotted sizes.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // The constraint from the parent is replaced by the explicit Width and Height, or by
            // infinity when they are unset. The calendar therefore measures to its content rather
            // than to the space offered.
            availableSize.Width = Double.IsNaN(Width) ? Double.PositiveInfinity : Width;
            availableSize.Height = Double.IsNaN(Height) ? Double.PositiveInfinity : Height;
            // Header text is refreshed on every measure pass, so property callbacks only need to
            // call InvalidateMeasure to update it.
            this.navigatorState.UpdateHeaderText(this.HeaderInfo);
            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Called before the KeyDown event occurs.
        /// </summary>
        /// <param name="e">The data for the event.</param>
        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            if (e == null )
            {
                throw new ArgumentNullException("e");
            }

            var cell = e.OriginalSource as CalendarItem;
            if (cell != null)
            {
                var row = cell.DataContext as CalendarItemInfo;
                var selectedDate = (DateTimeOffset?)row.Date;

                // Decade and century items stand for a span of years, so navigation starts from
                // the first date of that span.
                var yearRow = row as CalendarYearRangeItemInfo;
                if (yearRow != null)
                {
                    selectedDate = yearRow.StartDate;
                }

                VirtualKey controlKey = VirtualKey.Control;

                if (CalendarExtentions.IsKeyPressed(controlKey) && e.Key == VirtualKey.Up)
                {
                    e.Handled = true;
                    // The last remembered focused date is restored before the view changes, so the
                    // parent or child view focuses the matching item.
                    this.navigatorState.KeyboardFocusedDate = this.navigatorState.OldKeyboardFocusedDate;
                    this.HeaderInfo.NavigateToParentView.Execute(null);
                }
                else if ((CalendarExtentions.IsKeyPressed(controlKey) && e.Key == VirtualKey.Down)
                    || e.Key == VirtualKey.Enter                    
                    || e.Key == VirtualKey.Space)
                {
                    // The mode is captured before the click, because a click in a higher view
                    // drills down and changes DisplayMode.
                    bool isMinMode = DisplayMode == MinDisplayMode;
                    this.navigatorState.KeyboardFocusedDate = this.navigatorState.OldKeyboardFocusedDate;
                    this.OnCalendarItemClicked(cell);
                    // When the item is selected in the lowest allowed view, the key is left
                    // unhandled so it can bubble to parents. In range mode this happens only once
                    // the range is complete. In every other case, such as a drill-down or the
                    // first end of a range, the key is consumed.
                    e.Handled = (this.SelectionMode == CalendarSelectionMode.Range) ? !isMinMode || !CalendarExtentions.HasRange(this.SelectedRange) : !isMinMode;
                }
                else
                {
                    // Arrow and other navigation keys are resolved by the active navigator. A null
                    // result leaves the key unhandled.
                    selectedDate = this.GetActiveNavigator().GetNavigationDate(selectedDate.Value, e.Key);
                    if (selectedDate.HasValue)
                    {
                        e.Handled = true;
                        this.navigatorState.UpdateKeyboardFocusedDate(selectedDate, HeaderInfo);
                    }
                }
            }
            else
            {
                // When focus is not on a calendar item, for example on a header button, an arrow
                // key moves keyboard focus into the grid at the focused origin.
                if (e.Key == VirtualKey.Up || e.Key == VirtualKey.Down || e.Key == VirtualKey.Left || e.Key == VirtualKey.Right)
                {
                    {
                        e.Handled = true;
                        this.navigatorState.UpdateKeyboardFocusedDate(this.navigatorState.FocusedOrigin, HeaderInfo);
                    }
                }
                else if (!CalendarExtentions.IsKeyPressed(VirtualKey.Shift) && !CalendarExtentions.IsKeyPressed(VirtualKey.Control) && e.Key == VirtualKey.Tab)
                {
                    var button = e.OriginalSource as Button;
                    if (button != null)
                    {
                        if(button.Name == "ScrollNext")
                        {
                            e.Handled = true;
                            var selectedDate = this.navigatorState.OldKeyboardFocusedDate ?? this.navigatorState.FocusedOrigin;
                            this.navigatorState.UpdateKeyboardFocusedDate(selectedDate, HeaderInfo);
                        }
                    }                   
                }
            }

            // The last non-null focused date is kept so Tab, Shift+Tab and view changes can return
            // to it.
            if (this.navigatorState.KeyboardFocusedDate != null)
            {
                this.navigatorState.OldKeyboardFocusedDate = this.navigatorState.KeyboardFocusedDate;
            }

            base.OnKeyDown(e);
        }

       /// <summary>
       /// Raises the GotFocus routed event.
       /// </summary>
       /// <param name="e">The event data for the RoutedEvent.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            VirtualKey controlKey = VirtualKey.Shift;

            var shiftKeyPressed = CalendarExtentions.IsKeyPressed(controlKey);
            // Shift+Tab back into a calendar item restores the remembered date instead of
            // whichever item received focus.
            if (e.OriginalSource is CalendarItem && shiftKeyPressed && CalendarExtentions.IsKeyPressed(VirtualKey.Tab))
            {
                var selectedDate = this.navigatorState.OldKeyboardFocusedDate ?? this.navigatorState.FocusedOrigin;
                this.navigatorState.UpdateKeyboardFocusedDate(selectedDate, HeaderInfo);
            }
        }

        #endregion override events

        #region property changed

        /// <summary>
        /// On blackout dates changed.
        /// </summary>
        /// <param name="sender">The Dependency object</param>
        /// <param name="args">The Dependency property changed event args</param>
        private static void OnBlackoutDatesChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            SfCalendar calendar = sender as SfCalendar;
            DateTimeOffsetCollection oldValue = (DateTimeOffsetCollection)args.OldValue;
            DateTimeOffsetCollection newValue = (DateTimeOffsetCollection)args.NewValue;
            calendar.navigatorState.OnBlackoutDatesChanged(oldValue, newValue);
        }

        /// <summary>
        /// On Navigation Direction changed
        /// </summary>
        /// <param name="sender">The Dependency object</param>
        /// <param name="args">The Dependency property changed event args</param>
        private static void OnNavigationDirectionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            SfCalendar calendar = sender as SfCalendar;
            calendar.OnNavigationDirectionChanged();
        }

        /// <summary>
        /// On calendar identifier changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnCalendarIdentifierChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.OnCalendarIdentifierChanged();
        }
        
        /// <summary>
        /// On SelectionHighlightMode changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectionHighlightModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.OnSelectionHighlightModeChanged(calendar.SelectionHighlightMode);
        }

        /// <summary>
        /// On SelectionShape changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectionShapeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.OnSelectionShapeChanged(calendar.SelectionShape);
        }

        /// <summary>
        /// On display mode changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnDisplayModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.OnDisplayModeChanged();
            // The active navigator is switched before the calls below, so scrolling and text
            // updates act on the navigator for the new mode.
            calendar.navigatorState.UpdateCurrentView(calendar.DisplayMode);
            calendar.GetActiveNavigator().ScrollToView(calendar.navigatorState.FocusedOrigin);
            calendar.navigatorState.UpdateHeaderText(calendar.HeaderInfo);
            calendar.GetActiveNavigator().UpdateItemDisplayText();                       
        }

        /// <summary>
        /// On number of weeks in view changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnNumberOfWeeksInViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;

            // Both the new and the old week count are passed, so the navigator state can compare
            // them.
            calendar.navigatorState.SetNumberOfWeeksInView((int)e.NewValue,(int)e.OldValue);

            calendar.GetActiveNavigator().UpdateInfo();

            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On Min Max DisplayMode changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnMinMaxDisplayModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.ValidateDisplayMode();
        }

        /// <summary>
        /// On SelectedRange changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectedRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            var oldRange = e.OldValue as DateTimeOffsetRange;
            var newRange = e.NewValue as DateTimeOffsetRange;

            if (calendar.SelectedDateRangeChanged != null)
            {
                var args = new SelectedDateRangeChangedEventArgs(oldRange, newRange);
                calendar.SelectedDateRangeChanged(calendar, args);
            }

            // A range without a start cannot keep an end, so EndDate is cleared. The event above
            // has already fired, so handlers may see such a range with EndDate still set.
            if (calendar.SelectedRange != null && calendar.SelectedRange.StartDate == null)
            {
                calendar.SelectedRange.EndDate = null;
            }
            else
            {
                // Blackout dates are checked before the range is highlighted.
                calendar.GetActiveNavigator().ValidateBlackOutDate();
                calendar.GetActiveNavigator().UpdateRangeSelection();
            }
        }
        
        /// <summary>
        /// On SelectedDate changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectedDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            // These are null when the date was or becomes unset.
            var oldDate = e.OldValue as DateTimeOffset?;
            var newDate = e.NewValue as DateTimeOffset?;
            // The navigator state is updated before SelectedDateChanged is raised, so handlers see
            // the view for the new date. The automation notification comes last.
            calendar.navigatorState.OnSelectedDateChanged(newDate, calendar.HeaderInfo);

            if (calendar.SelectedDateChanged != null)
            {
                var args = new SelectedDateChangedEventArgs(oldDate, newDate);
                calendar.SelectedDateChanged(calendar, args);
            }
          
            calendar.RaiseSelectedDateChangedEvent(newDate);
        }

        /// <summary>
        /// On SelectedDates changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectedDatesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            
            // The collection-changed handler moves from the old collection to the new one.
            // Otherwise changes to a replaced collection would still update the calendar.
            var oldCollection = e.OldValue as DateTimeOffsetCollection;
            if (oldCollection != null)
            {
                oldCollection.CollectionChanged -= calendar.OnSelectedDatesCollectionChanged;
            }

            var collection = e.NewValue as DateTimeOffsetCollection;
            if (collection != null)
            {
                collection.CollectionChanged += calendar.OnSelectedDatesCollectionChanged;
            }

            calendar.navigatorState.OnSelectedDatesChanged();
        }

        /// <summary>
        /// On SelectionMode changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnSelectionModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
        
            // Each mode keeps only its own selection property and clears the others. Single keeps
            // SelectedDate, Multiple keeps SelectedDates and Range keeps SelectedRange. None
            // clears all three. Each clear raises that property's change event.
            switch (calendar.SelectionMode)
            {
                case CalendarSelectionMode.None:
                    calendar.SelectedDate = null;
                    // Clear raises a Reset notification, which reaches
                    // OnSelectedDatesCollectionChanged with both item lists null.
                    calendar.SelectedDates.Clear();
                    calendar.ClearSelectedRange();
                    break;
                case CalendarSelectionMode.Single:
                    calendar.SelectedDates.Clear();
                    calendar.ClearSelectedRange();
                    break;
                case CalendarSelectionMode.Multiple:
                    calendar.SelectedDate = null;
                    calendar.ClearSelectedRange();
                    break;
                case CalendarSelectionMode.Range:
                    calendar.SelectedDate = null;
                    calendar.SelectedDates.Clear();
                    break;
            }
        }

        /// <summary>
        /// On OutOfScopeVisibility changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnOutOfScopeVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.OnOutOfScopeVisibilityChanged(calendar.OutOfScopeVisibility);
        }

        /// <summary>
        /// On MinDate changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnMinDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.OnMinMaxDateChanged();
        }

        /// <summary>
        /// On MaxDate changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnMaxDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.OnMinMaxDateChanged();
        }

        /// <summary>
        /// On FirstDayOfWeek changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnFirstDayOfWeekChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.UpdateWeekItems(calendar.weekDayNamesGrid);
            // Redisplaying at the focused origin rebuilds the rows so they start on the new first
            // day of the week.
            calendar.SetDisplayDate(calendar.navigatorState.FocusedOrigin);
            calendar.GetActiveNavigator().UpdateInfo();
            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On MonthHeaderFormat changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnMonthHeaderFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            // A null item type resets the formatter without naming a particular item type.
            calendar.navigatorState.ResetFormatter(null, false);
            calendar.navigatorState.UpdateHeaderText(calendar.HeaderInfo);
            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On DayOfWeekFormat changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnDayOfWeekFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.ResetFormatter(CalendarItemType.Week, false);
            calendar.navigatorState.UpdateWeekItems(calendar.weekDayNamesGrid);
            calendar.GetActiveNavigator().UpdateInfo();
            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On MonthFormat changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnMonthFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.ResetFormatter(CalendarItemType.Month, false);

            if (calendar.navigatorState.YearNavigator!=null)
            {
                calendar.navigatorState.YearNavigator.UpdateItemDisplayText();
            }
            calendar.navigatorState.YearNavigator.UpdateInfo();
            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On DayFormat changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnDateFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.ResetFormatter(CalendarItemType.Day,false);
            calendar.GetActiveNavigator().UpdateItemDisplayText();
            calendar.GetActiveNavigator().UpdateInfo();
            calendar.InvalidateMeasure();
        }

        /// <summary>
        /// On ShowWeekNumbers changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnShowWeekNumbersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            // The week-number collection is updated before the week-day row, so the header row is
            // laid out with the current ShowWeekNumbers setting.
            calendar.navigatorState.UpdateWeekNumbersCollection();
            calendar.navigatorState.UpdateWeekItems(calendar.weekDayNamesGrid);
        }

        /// <summary>
        /// On WeekRule changed
        /// </summary>
        /// <param name="d">The Dependency object</param>
        /// <param name="e">The Dependency property changed event args</param>
        private static void OnWeekNumberPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var calendar = d as SfCalendar;
            calendar.navigatorState.UpdateWeekNumbers();
        }

        #endregion property changed

        #region private methods

        /// <summary>
        /// Initializes the navigators
        /// </summary>
        private void InitializeNavigators()
        {
            this.navigatorState = new NavigatorState(this);
            this.navigatorState.MaxDate = this.MaxDate;
            this.navigatorState.MinDate = this.MinDate;
            this.navigatorState.UpdateCurrentView(DisplayMode);
        }
        
        /// <summary>
        /// On Min Max Date changed
        /// </summary>
        private void OnMinMaxDateChanged()
        {
            this.ValidateMinMaxDate(this.MinDate,this.MaxDate);
            this.GetActiveNavigator().ScrollToView(this.navigatorState.FocusedOrigin);
            this.navigatorState.UpdateHeaderButtonsVisibility();         
            this.GetActiveNavigator().UpdateInfo();
            this.InvalidateMeasure();
        }

        /// <summary>
        /// clears the selected range.
        /// </summary>
        private void ClearSelectedRange()
        {
            if (this.SelectedRange != null)
            {
                // The range instance is emptied before SelectedRange is set to null. Anything
                // still holding it sees no dates, and the old range passed to
                // SelectedDateRangeChanged is already empty.
                this.SelectedRange.StartDate = null;
                this.SelectedRange.EndDate = null;
                this.SelectedRange = null;
            }
        }

        /// <summary>
        /// Calendar flow direction to be set based on culture
        /// </summary>
        private void UpdateCalendarFlowDirection()
        {
            // The culture's flow direction is applied only while FlowDirection has no local value,
            // so an explicit setting on the control always wins.
            if (this.ReadLocalValue(FlowDirectionProperty) == DependencyProperty.UnsetValue)
            {                
                this.navigatorState.UpdateCalendarFlowDirection(outterGrid);
            }
        }

        /// <summary>
        /// Validates the display mode
        /// </summary>
        private void ValidateDisplayMode()
        {
            // Modes are compared by their enum order, from Month up to Century. This throws when
            // the minimum is above the maximum, so assignments must keep MinDisplayMode <=
            // MaxDisplayMode at each step. For example, with the defaults, set MaxDisplayMode to
            // Decade before raising MinDisplayMode beyond it.
            if (this.MinDisplayMode > this.MaxDisplayMode)
            {
                throw new InvalidOperationException(minDisplayModeException);
            }

            // DisplayMode is clamped into [MinDisplayMode, MaxDisplayMode]. Setting it re-enters
            // OnDisplayModeChanged, which validates again and now finds the value in range. For
            // example, with MinDisplayMode Year, a DisplayMode of Month becomes Year.
            if (this.DisplayMode < this.MinDisplayMode)
            {
                this.DisplayMode = this.MinDisplayMode;
            }

            if (this.DisplayMode > this.MaxDisplayMode)
            {
                this.DisplayMode = this.MaxDisplayMode;
            }

            // navigatorState is null after Dispose.
            if (this.navigatorState != null)
            {
                this.navigatorState.UpdateHeaderButtonsVisibility();
            }
        }

        /// <summary>
        /// Validates the min max date
        /// </summary>
        /// <param name="minDate">Minimum date</param>
        /// <param name="maxDate">Maximum date</param>
        private void ValidateMinMaxDate(DateTimeOffset minDate, DateTimeOffset maxDate)
        {
            // This throws when MinDate is after MaxDate. Because each property is checked as soon
            // as it is set, callers moving the range must set the bounds in an order that keeps
            // MinDate <= MaxDate at every step. For example, to move from 2000–2010 to 2020–2030,
            // set MaxDate first.
            if (CalendarExtentions.IsGreaterThan(minDate,maxDate) || CalendarExtentions.IsLesserThan(maxDate,minDate))
            {
                throw new InvalidOperationException(minDateException);
            }

            // The navigator state receives the bounds before any scrolling in this method.
            this.navigatorState.MinDate = minDate;
            this.navigatorState.MaxDate = maxDate;

            // If the new MinDate lies after the current origin, or the new MaxDate lies before it,
            // the view is scrolled onto that bound first so it never rests outside the limits.
            if (CalendarExtentions.IsGreaterThan(minDate, this.navigatorState.Origin))
            {
                this.GetActiveNavigator().ScrollToView(minDate);
                // Writing MinDate and MaxDate back re-enters OnMinMaxDateChanged only when the
                // value differs from the current one. This is how clamped bounds from
                // OnCalendarIdentifierChanged reach the public properties.
                this.MinDate = minDate;
                this.MaxDate = maxDate;
            }
            else if (CalendarExtentions.IsLesserThan(maxDate, this.navigatorState.Origin))
            {
                this.GetActiveNavigator().ScrollToView(maxDate);
                this.MaxDate = maxDate;
                this.MinDate = minDate;
            } 
            else
            {
                this.MinDate = minDate;
                this.MaxDate = maxDate;
            }
        }

        /// <summary>
        /// On selected dates collection changed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Collection changed event arguments</param>
        private void OnSelectedDatesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            List<DateTimeOffset> oldDates = null;
            List<DateTimeOffset> newDates = null;
            // OldItems and NewItems are null for a Reset, such as Clear. In that case both lists
            // stay null and are passed on as null. Items that are not DateTimeOffset are skipped.
            if (e.OldItems != null)
            {
                oldDates = new List<DateTimeOffset>(e.OldItems.OfType<DateTimeOffset>().ToList());
            }

            if (e.NewItems != null)
            {
                newDates = new List<DateTimeOffset>(e.NewItems.OfType<DateTimeOffset>().ToList());
            }
            
            this.navigatorState.OnSelectedDatesCollectionChanged(newDates);

            if (this.SelectedDatesChanged !=null)
            {
                // The constructor takes the new dates first and the old dates second.
                var arg = new SelectedDatesChangedEventArgs(newDates, oldDates);
                SelectedDatesChanged(this, arg);
            }

            this.RaiseSelectedDatesChangedEvent(newDates);
        }

        #endregion private methods

        #region commands

        /// <summary>
        /// Granularly navigates to previous view
        /// </summary>
        /// <param name="obj">The object</param>
        private void NavigateToParentView(object obj)
        {
            Control headerControl = this.GetTemplateChild("CalendarHeader") as Control;
            this.GetActiveNavigator().NavigateToParentView(headerControl);
        }

        /// <summary>
        /// Scrolls next
        /// </summary>
        /// <param name="obj">The object</param>
        private void ScrollNext(object obj)
        {         
            // In a horizontal right-to-left layout the visual "next" side is mirrored, so the next
            // button moves backward in time. In every other case it moves forward.
            var next = this.NavigationDirection != Orientation.Horizontal ||
                     this.outterGrid.FlowDirection != FlowDirection.RightToLeft;
            this.ScrollNavigation(this.NavigationDirection, next);
        }

        /// <summary>
        /// Scrolls prevoius
        /// </summary>
        /// <param name="obj">The object</param>
        private void ScrollPrevious(object obj)
        {
            // This mirrors ScrollNext. It moves backward in time except in a horizontal
            // right-to-left layout, where it moves forward.
            var next = this.NavigationDirection == Orientation.Horizontal &&
                     this.outterGrid.FlowDirection == FlowDirection.RightToLeft;
            this.ScrollNavigation(this.NavigationDirection, next);
        }

        /// <summary>
        /// Scrolls the calendar based on orientation and direction
        /// </summary>
        /// <param name="direction">The navigation direction</param>
        /// <param name="next">Next or previous</param>
        private async void ScrollNavigation(Orientation direction, bool next = true)
        {
            var navigationImage = this.GetTemplateChild("NavigationImage") as Image;
            // The template must contain a Grid named after the display mode, for example
            // "MonthGrid" or "DecadeGrid".
            var gridControl = this.GetTemplateChild(DisplayMode.ToString() + "Grid") as Grid;

            var parent = gridControl.Parent as FrameworkElement;
            // The parent is clipped to its current bounds so the sliding snapshot and the grid do
            // not draw outside the calendar during the animation.
            parent.Clip = new Microsoft.UI.Xaml.Media.RectangleGeometry() { Rect = new Windows.Foundation.Rect(0, 0, parent.ActualWidth, parent.ActualHeight) };
            // Month view uses its own snapshot image. Year, decade and century views share
            // "YearNavigationImage".
            var navigationImageName = DisplayMode == CalendarDisplayMode.Month ? "MonthNavigationImage" : "YearNavigationImage";


            // Null test and Image fetching.
            if (navigationImage == null || navigationImage.Name != navigationImageName)
            {
                navigationImage = this.GetTemplateChild(navigationImageName) as Image;
            }

            var renderTargetBitmap = new RenderTargetBitmap();
            // The snapshot is taken before ScrollNext below moves the page, so the animated image
            // shows the old page while the grid shows the new one. Everything after this await
            // runs only once rendering has finished.
            await renderTargetBitmap.RenderAsync(gridControl);

            navigationImage.Source = renderTargetBitmap;
            // The image is sized to the grid's desired size so the snapshot lines up with the live
            // grid while both are animated.
            navigationImage.Height = gridControl.DesiredSize.Height;
            navigationImage.Width = gridControl.DesiredSize.Width;
            navigationImage.Visibility = Visibility.Visible;
            NavigatorState.AnimateNavigation(next, direction, gridControl, navigationImage,this.outterGrid.FlowDirection);
            this.GetActiveNavigator().ScrollNext(next);
            this.navigatorState.UpdateHeaderText(this.HeaderInfo);
            this.navigatorState.UpdateHeaderButtonsVisibility();
        }

        /// <summary>
        /// Determines whether the control has the previous date
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>If previous date exists, returns true</returns>
        private bool CanExecutePrevious(object obj)
        {
            return this.navigatorState.PreviousScrollButtonEnabled;
        }

        /// <summary>
        /// Determines whether the control has the next date
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>If next date exists, returns true</returns>
        private bool CanExecuteNext(object obj)
        {
            return this.navigatorState.NextScrollButtonEnabled;
        }

        /// <summary>
        /// Checks if it is possible to go to next view
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>If parent view exists returns true</returns>
        private bool CanExecuteParentView(object obj)
        {
            // The header's parent-view command is disabled once the view reaches MaxDisplayMode.
            return this.MaxDisplayMode != this.DisplayMode;
        }

        #endregion commands

        #region event handlers

        /// <summary>
        /// On DisplayMode changed
        /// </summary>        
        private void OnDisplayModeChanged()
        {
            this.ValidateDisplayMode();
            // Visual state names match the CalendarDisplayMode values, for example "Month" or
            // "Century".
            VisualStateManager.GoToState(this, DisplayMode.ToString(), true);
        }

        /// <summary>
        /// On Language changed
        /// </summary>
        /// <param name="sender">The Dependency object</param>
        /// <param name="dp">The Dependency property</param>
        private void OnLanguageChanged(DependencyObject sender = null, DependencyProperty dp = null)
        {
            // This also runs from OnApplyTemplate with no sender, so the formatters are created as
            // soon as the parts exist.
            this.navigatorState.ResetFormatter(null,true);
            this.OnCultureChanged();
        }

        /// <summary>
        /// On FlowDirection changed
        /// </summary>
        /// <param name="sender">The Dependency object</param>
        /// <param name="dp">The Dependency property</param>
        private void OnFlowDirectionChanged(DependencyObject sender, DependencyProperty dp)
        {
            if (outterGrid!=null)
            {
                // Only the outer grid follows FlowDirection changes. The ScrollNext and
                // ScrollPrevious mirroring reads this grid's direction.
                outterGrid.FlowDirection = FlowDirection;
            }  
        }

        /// <summary>
        /// Changing the navigation direction
        /// </summary>
        private void OnNavigationDirectionChanged()
        {
            // The header exists only after the template is applied. OnLoaded calls this again, so
            // a direction set earlier still takes effect.
            Control headerControl = GetTemplateChild("CalendarHeader") as Control;
            if (headerControl != null)
            {
                // Header visual states are named after the Orientation values "Horizontal" and
                // "Vertical".
                VisualStateManager.GoToState(headerControl, NavigationDirection.ToString(), false);
            }
        }

        /// <summary>
        /// Calendar identifier changed
        /// </summary>
        private void OnCalendarIdentifierChanged()
        {
            // The current limits are read before the calendar system is swapped. They are then
            // narrowed to the range the new system supports, so MinDate and MaxDate never fall
            // outside it. For example, the default 1 January 1920 is kept unless the new system
            // starts later.
            var newMinDate = this.MinDate;
            var newMaxDate = this.MaxDate;
            this.navigatorState.ResetFormatter(null, true);
            this.navigatorState.SysCalendar = NavigatorState.GetCalendar(this.CalendarIdentifier);
            // Only the calendar date of the limit is compared; its time of day is dropped.
            if (CalendarExtentions.IsGreaterThan(CalendarExtentions.GetMinSupportedDateTime(this.navigatorState.SysCalendar),newMinDate.Date))
            {
                newMinDate = (DateTimeOffset)CalendarExtentions.GetMinSupportedDateTime(this.navigatorState.SysCalendar);
            }

            if (CalendarExtentions.IsLesserThan(CalendarExtentions.GetMaxSupportedDateTime(this.navigatorState.SysCalendar), newMaxDate.Date))
            {
                newMaxDate = (DateTimeOffset)CalendarExtentions.GetMaxSupportedDateTime(this.navigatorState.SysCalendar);
            }

            // The bounds are validated and written back before the culture refresh, so the header,
            // items and week numbers are rebuilt against the narrowed limits.
            this.ValidateMinMaxDate(newMinDate, newMaxDate);
            this.OnCultureChanged();
            this.navigatorState.UpdateWeekNumbers();
        }

        /// <summary>
        /// Performs the actions when culture is changed
        /// </summary>
        private void OnCultureChanged()
        {
            // The flow direction is updated before week items and header text, so they lay out in
            // the culture's direction.
            this.UpdateCalendarFlowDirection();
            this.navigatorState.UpdateWeekItems(weekDayNamesGrid);
            this.GetActiveNavigator().UpdateItemDisplayText();
            this.navigatorState.UpdateHeaderText(this.HeaderInfo);
            this.InvalidateMeasure();
        }

        /// <summary>
        /// The on loaded event
        /// </summary>       
        /// <param name="sender">The sender</param>
        /// <param name="e">The event args</param>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Syncfusion.Core.WinUI.LicenseHelper.ValidateLicense(this.XamlRoot, false);

            this.UnHookEvents();
            this.HookEvents();
            // States set before the template existed are applied again now that the parts are
            // available.
            this.OnNavigationDirectionChanged();
            this.OnDisplayModeChanged();
            this.navigatorState.UpdateHeaderButtonsVisibility();          
            this.UpdateCalendarFlowDirection();            
            // Clipping uses the grids' current sizes, because a SizeChanged event may not follow a
            // reload.
            if (this.monthOutterGrid != null)
            {
                NavigatorState.ClipCalendarGrid(monthOutterGrid, monthOutterGrid.ActualWidth, monthOutterGrid.ActualHeight);
            }
            if (this.outterGrid != null)
            {
                NavigatorState.ClipCalendarGrid(outterGrid, outterGrid.ActualWidth, outterGrid.ActualHeight);
            }
        }
     
        /// <summary>
        /// Marshals the scrolling event
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event args</param>
        private void OnNavigationViewScrolled(object sender , CancelEventArgs e)
        {
            if (ViewScrolled!=null)
            {
                // Listeners get navigatorState as the sender and a CancelEventArgs instance of
                // their own, separate from e.
                var args = new CancelEventArgs();
                ViewScrolled(this.navigatorState, args);
            }
        }

        /// <summary>
        /// The on unloaded event
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event args</param>
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.UnHookEvents();
        }      

        /// <summary>
        /// Adds the event handlers to elements
        /// </summary>
        private void HookEvents()
        {
            // The tokens are kept because the callbacks can only be unregistered with them.
            this.languageToken = this.RegisterPropertyChangedCallback(Control.LanguageProperty, OnLanguageChanged);
            this.flowDirectionToken = this.RegisterPropertyChangedCallback(Control.FlowDirectionProperty, OnFlowDirectionChanged);
            if (this.SelectedDates != null)
            {
                this.SelectedDates.CollectionChanged += this.OnSelectedDatesCollectionChanged;
            }

            if (this.navigatorState != null)
            {
                this.navigatorState.ViewScrolled += this.OnNavigationViewScrolled;             
            }

            if (BlackoutDates != null)
            {
                // The blackout handler is attached only if BlackoutDates is non-null when events
                // are hooked.
                this.BlackoutDates.CollectionChanged += this.navigatorState.OnBlackOutItemCollectionChanged;
            }

            if (this.weekDayNamesGrid != null)
            {
                this.weekDayNamesGrid.SizeChanged += OnWeekDaySizeChanged;
            }

            if (this.outterGrid != null)
            {
                this.outterGrid.SizeChanged += OnOuterGridSizeChanged;
            }

            if (this.monthOutterGrid != null)
            {
                this.monthOutterGrid.SizeChanged += OnOuterGridSizeChanged;
            }     

            if (this.HeaderInfo != null)
            {
                // The header commands are created on every hook and set to null on unhook.
                // Can-execute for the scroll buttons follows the navigator state's scroll-button
                // flags, and the parent view is allowed until MaxDisplayMode is reached.
                this.HeaderInfo.NavigateToParentView = new DelegateCommand(this.NavigateToParentView, this.CanExecuteParentView);
                this.HeaderInfo.ScrollPrevious = new DelegateCommand(this.ScrollPrevious, this.CanExecutePrevious);
                this.HeaderInfo.ScrollNext = new DelegateCommand(this.ScrollNext, this.CanExecuteNext);
            }
        }

        /// <summary>
        /// Removes the event handlers from elements
        /// </summary>
        private void UnHookEvents()
        {
            this.UnregisterPropertyChangedCallback(Control.LanguageProperty, this.languageToken);
            this.UnregisterPropertyChangedCallback(Control.FlowDirectionProperty, this.flowDirectionToken);

            if (this.SelectedDates != null)
            {
                this.SelectedDates.CollectionChanged -= this.OnSelectedDatesCollectionChanged;
            }

            if (this.BlackoutDates != null && this.navigatorState != null)
            {
                this.BlackoutDates.CollectionChanged -= this.navigatorState.OnBlackOutItemCollectionChanged;
            }

            if (this.weekDayNamesGrid != null)
            {
                this.weekDayNamesGrid.SizeChanged -= OnWeekDaySizeChanged;
            }

            if (this.outterGrid != null)
            {
                this.outterGrid.SizeChanged -= OnOuterGridSizeChanged;
            }

            if (this.monthOutterGrid != null)
            {
                this.monthOutterGrid.SizeChanged -= OnOuterGridSizeChanged;
            }

            if (this.navigatorState != null)
            {
                this.navigatorState.ViewScrolled -= this.OnNavigationViewScrolled;                    
            }

            if (this.HeaderInfo != null)
            {
                this.HeaderInfo.NavigateToParentView = null;
                this.HeaderInfo.ScrollPrevious = null;
                this.HeaderInfo.ScrollNext = null;
            }
        }        

        /// <summary>
        /// on outer grid size changed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The size changed event arguments</param>
        private void OnOuterGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Both outer grids share this handler, so each is re-clipped to its own new size and
            // content sliding during navigation stays inside it.
            NavigatorState.ClipCalendarGrid(sender as Grid,e.NewSize.Width,e.NewSize.Height);
        }

        /// <summary>
        /// on week day names size changed
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The size changed event arguments</param>
        private void OnWeekDaySizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A zero height, for example while the week-day row is collapsed, is ignored, so the
            // last real row height is kept.
            if (e.NewSize.Height != 0)
            {
                this.navigatorState.WeekNamesRowHeight = e.NewSize.Height;
            }            
        }

        #endregion event handlers
    }     
    #endregion
}
