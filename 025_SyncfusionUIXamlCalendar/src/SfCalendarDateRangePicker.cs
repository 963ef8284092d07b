/*
 * A drop-down date range picker: a read-only text box shows the committed range, and an attached
 * flyout hosts a range presenter with a calendar and optional presets. When the flyout opens, the
 * picker copies its limits and current range into the presenter, and selections come back through
 * SelectedRange either at once (no submit buttons) or when the accept button is pressed. The
 * SelectedRange change callback raises SelectedDateRangeChanged, syncs the presenter, notifies
 * automation, rewrites the text and can close the drop-down. The text box is only found after the
 * template's content presenter loads, so text and focus states stay inactive until then.
 * MinDatesCountInRange and MaxDatesCountInRange clamp each other and can clear a range that no
 * longer fits.
 */
using System;
using System.Linq;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Editors;
using Syncfusion.UI.Xaml.Calendar.Helpers;
using Syncfusion.UI.Xaml.Core;
using System.ComponentModel;
using System.Globalization;
using Windows.Globalization;
using System.Windows.Input;
using System.Diagnostics.CodeAnalysis;
using Syncfusion.UI.Xaml.Automation.Peers;
using Windows.Foundation;
using Syncfusion.Core.WinUI;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Most dependency properties here have no change callback; they are copied into the flyout's
    /// calendar when the presenter loads (UpdateCalendarProperties) or into the date handler
    /// (UpdateValues). Only Preset, PresetPosition and ShowCalendar update an already-open
    /// presenter through their callbacks.
    /// </summary>
    public class SfCalendarDateRangePicker : SfDropDownBase
    {
        #region Private Fields

        /// <summary>
        /// Name of the template part that shows Header; a template without a ContentPresenter of
        /// this name leaves headerPresenter null.
        /// </summary>
        const string HeaderPresenter = "HeaderContentPresenter";
        const string DescriptionPresenter = "DescriptionPresenter";
        /// <summary>
        /// Message thrown by OnSelectedRangeChanged when a new range's day span falls outside the
        /// two count properties.
        /// </summary>
        private string minMaxDayCountException = "Date Range should be within MinDatesCountInRange and MaxDatesCountInRange";
        ContentPresenter headerPresenter;
        /// <summary>
        /// Read from the attached flyout in OnApplyTemplate; stays null before the template is
        /// applied or if the attached flyout is not a DropDownFlyout, and then HookEvents attaches
        /// no Opening or Closed handlers.
        /// </summary>
        private DropDownFlyout flyout;
        /// <summary>
        /// Presenter inside the flyout, cached on each Opening and null until the first open. The
        /// property callbacks and pointer handlers use it, and its IsLoaded flag is how this code
        /// tells that the popup is showing.
        /// </summary>
        DateRangeFlyoutPresenter? flyoutPresenter;
        /// <summary>
        /// First TextBox found below the control once the template's content presenter loads; it is
        /// made read-only and shows the formatted range. While it is null, display updates are
        /// skipped.
        /// </summary>
        private TextBox? maskTextBox;
        /// <summary>
        /// Date handler configured by UpdateValues from the picker's settings; set to null on
        /// dispose.
        /// </summary>
        private DateTimeHandler dateTimeHandlerValue;
        #endregion
        #region Constructor
        /// <summary>
        /// Sets the default style key so the control's default template is used, creates the date
        /// handler before any display update can reach it, and attaches the flyout so
        /// OnApplyTemplate can read it back.
        /// </summary>
        public SfCalendarDateRangePicker()
        {
            this.DefaultStyleKey = typeof(SfCalendarDateRangePicker);
            dateTimeHandlerValue = new DateTimeHandler();
            AttachFlyout();
            this.Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }
        #endregion
        #region Events
        /// <summary>
        /// Forwarded from the presenter's ItemPrepared while the flyout is open (subscribed in
        /// OnFlyoutOpening, removed in OnFlyoutClosed), with this picker as sender.
        /// </summary>
        public event EventHandler<CalendarItemPreparedEventArgs> ItemPrepared;

        /// <summary>
        /// Raised first in OnSelectedRangeChanged, before the presenter, automation and the text
        /// box are updated and before the day-count check runs.
        /// </summary>
        public event EventHandler<SelectedDateRangeChangedEventArgs> SelectedDateRangeChanged;
        #endregion
        #region Dependency Properties

        /// <summary>
        /// The DependencyProperty for <see cref="SelectedRange"/> property.
        /// </summary>
        public static readonly DependencyProperty SelectedRangeProperty =
           DependencyProperty.Register("SelectedRange", typeof(DateTimeOffsetRange), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null, new PropertyChangedCallback(OnSelectedRangeChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="MinDatesCountInRange"/> property.
        /// </summary>
        public static readonly DependencyProperty MinDatesCountInRangeProperty =
           DependencyProperty.Register("MinDatesCountInRange", typeof(ulong), typeof(SfCalendarDateRangePicker), new PropertyMetadata((ulong)0, OnMinDateCountChanged));

        /// <summary>
        /// The DependencyProperty for <see cref="MaxDatesCountInRange"/> property.
        /// </summary>
        public static readonly DependencyProperty MaxDatesCountInRangeProperty =
           DependencyProperty.Register("MaxDatesCountInRange", typeof(object), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null, new PropertyChangedCallback(OnMaxDateCountChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="ShowCalendar"/> property.
        /// </summary>
        public static readonly DependencyProperty ShowCalendarProperty =
           DependencyProperty.Register("ShowCalendar", typeof(bool), typeof(SfCalendarDateRangePicker), new PropertyMetadata(true, new PropertyChangedCallback(OnShowCalendarChanged)));
        /// <summary>
        /// The DependencyProperty for <see cref="Preset"/> property.
        /// </summary>

        public static readonly DependencyProperty PresetProperty =
           DependencyProperty.Register("Preset", typeof(object), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null, new PropertyChangedCallback(OnPresetChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="PresetTemplate"/> property.
        /// </summary>
        public static readonly DependencyProperty PresetTemplateProperty =
           DependencyProperty.Register("PresetTemplate", typeof(DataTemplate), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null));

        /// <summary>
        /// The DependencyProperty for <see cref="PresetPosition"/> property.
        /// </summary>
        public static readonly DependencyProperty PresetPositionProperty =
           DependencyProperty.Register("PresetPosition", typeof(PresetPosition), typeof(SfCalendarDateRangePicker), new PropertyMetadata(Calendar.PresetPosition.End, OnPresetPositionChanged));
        /// <summary>
        /// The DependencyProperty for <see cref="MinDate"/> property.
        /// </summary>
        public static readonly DependencyProperty MinDateProperty =
         DependencyProperty.Register("MinDate", typeof(DateTimeOffset), typeof(SfCalendarDateRangePicker), new PropertyMetadata(new DateTimeOffset(1920, 1, 1, 0, 0, 0, new TimeSpan(0, 0, 0))));

        /// <summary>
        /// The DependencyProperty for <see cref="MaxDate"/> property.
        /// </summary>
        public static readonly DependencyProperty MaxDateProperty =
         DependencyProperty.Register("MaxDate", typeof(DateTimeOffset), typeof(SfCalendarDateRangePicker), new PropertyMetadata(new DateTimeOffset(2120, 12, 31, 23, 59, 59, new TimeSpan(0, 0, 0))));

        /// <summary>
        /// The DependencyProperty for <see cref="CalendarIdentifier"/> property.
        /// </summary>
        public static readonly DependencyProperty CalendarIdentifierProperty =
           DependencyProperty.Register("CalendarIdentifier", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("GregorianCalendar"));

        /// <summary>
        /// The DependencyProperty for <see cref="MaxDisplayMode"/> property.
        /// </summary>
        public static readonly DependencyProperty MaxDisplayModeProperty =
         DependencyProperty.Register("MaxDisplayMode", typeof(CalendarDisplayMode), typeof(SfCalendarDateRangePicker), new PropertyMetadata(CalendarDisplayMode.Century));

        /// <summary>
        /// The DependencyProperty for <see cref="MinDisplayMode"/> property.
        /// </summary>
        public static readonly DependencyProperty MinDisplayModeProperty =
         DependencyProperty.Register("MinDisplayMode", typeof(CalendarDisplayMode), typeof(SfCalendarDateRangePicker), new PropertyMetadata(CalendarDisplayMode.Month));

        /// <summary>
        /// The DependencyProperty for <see cref="FirstDayOfWeek"/> property.
        /// </summary>
        public static readonly DependencyProperty FirstDayOfWeekProperty =
         DependencyProperty.Register("FirstDayOfWeek", typeof(FirstDayOfWeek), typeof(SfCalendarDateRangePicker), new PropertyMetadata(FirstDayOfWeek.Auto));

        /// <summary>
        /// The DependencyProperty for <see cref="MonthHeaderFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty MonthHeaderFormatProperty =
         DependencyProperty.Register("MonthHeaderFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("month year"));

        /// <summary>
        /// The DependencyProperty for <see cref="DayOfWeekFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty DayOfWeekFormatProperty =
         DependencyProperty.Register("DayOfWeekFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("{dayofweek.abbreviated(2)}"));

        /// <summary>
        /// The DependencyProperty for <see cref="MonthFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty MonthFormatProperty =
         DependencyProperty.Register("MonthFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("{month.abbreviated}"));

        /// <summary>
        /// The DependencyProperty for <see cref="DayFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty DayFormatProperty =
         DependencyProperty.Register("DayFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("{day.integer}"));

        /// <summary>
        /// The DependencyProperty for <see cref="BlackoutDates"/> property.
        /// </summary>
        public static readonly DependencyProperty BlackoutDatesProperty =
         DependencyProperty.Register("BlackoutDates", typeof(DateTimeOffsetCollection), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null));


        /// <summary>
        /// The DependencyProperty for <see cref="DisplayDateFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty DisplayDateFormatProperty =
         DependencyProperty.Register("DisplayDateFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("{0:d} - {1:d}", new PropertyChangedCallback(OnFormatStringChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="PlaceholderText"/> property.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register("PlaceholderText", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("Select a date range", new PropertyChangedCallback(OnPlaceHolderTextChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="ShowWeekNumbers"/> property.
        /// </summary>
        public static readonly DependencyProperty ShowWeekNumbersProperty =
            DependencyProperty.Register("ShowWeekNumbers", typeof(bool), typeof(SfCalendarDateRangePicker), new PropertyMetadata(false));

        /// <summary>
        /// The DependencyProperty for <see cref="WeekNumberRule"/> property.
        /// </summary>
        public static readonly DependencyProperty WeekNumberRuleProperty =
            DependencyProperty.Register("WeekNumberRule", typeof(CalendarWeekRule), typeof(SfCalendarDateRangePicker), new PropertyMetadata(CalendarWeekRule.FirstDay));

        /// <summary>
        /// The DependencyProperty for <see cref="WeekNumberFormat"/> property.
        /// </summary>
        public static readonly DependencyProperty WeekNumberFormatProperty =
            DependencyProperty.Register("WeekNumberFormat", typeof(string), typeof(SfCalendarDateRangePicker), new PropertyMetadata("#"));

        /// <summary>
        /// The DependencyProperty for <see cref="Header"/> property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null, new PropertyChangedCallback(OnHeaderChanged)));

        /// <summary>
        /// The DependencyProperty for <see cref="HeaderTemplate"/> property.
        /// </summary>
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null));

        /// <summary>
        /// The DependencyProperty for <see cref="Description"/> property.
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(object), typeof(SfCalendarDateRangePicker), new PropertyMetadata(null));


        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the Start and End dates of date range.
        /// </summary>
        public DateTimeOffsetRange SelectedRange
        {
            get
            {
                return (DateTimeOffsetRange)GetValue(SelectedRangeProperty);
            }

            set
            {
                this.SetValue(SelectedRangeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of days, the selection has to occupy.
        /// </summary>
        public ulong MinDatesCountInRange
        {
            get
            {
                // Default is 0; while it is 0 the range check in OnSelectedRangeChanged is
                // skipped.
                return (ulong)GetValue(MinDatesCountInRangeProperty);
            }

            set
            {
                this.SetValue(MinDatesCountInRangeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of days, the selection can occupy.
        /// </summary>
        public ulong? MaxDatesCountInRange
        {
            get
            {
                // The backing property is typed object with a null default, so it holds either
                // null or a boxed ulong; the cast to ulong? covers both, and null means no upper
                // limit is checked.
                return (ulong?)GetValue(MaxDatesCountInRangeProperty);
            }

            set
            {
                this.SetValue(MaxDatesCountInRangeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the calendars are to be displayed in the popup.
        /// </summary>
        public bool ShowCalendar
        {
            get
            {
                return (bool)GetValue(ShowCalendarProperty);
            }

            set
            {
                this.SetValue(ShowCalendarProperty, value);
            }
        }


        /// <summary>
        /// Gets or sets the list of DateRange presets items.
        /// </summary>
        public object Preset
        {
            get
            {
                return (object)GetValue(PresetProperty);
            }

            set
            {
                this.SetValue(PresetProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the template to display preset items inside the popup.
        /// </summary>
        public DataTemplate PresetTemplate
        {
            get
            {
                return (DataTemplate)GetValue(PresetTemplateProperty);
            }

            set
            {
                this.SetValue(PresetTemplateProperty, value);
            }
        }

        /// <summary>
        /// Defines where the preset should be placed, when <see cref="ShowCalendar"/> is true.
        /// </summary>
        public PresetPosition PresetPosition
        {
            get
            {
                return (PresetPosition)GetValue(PresetPositionProperty);
            }

            set
            {
                this.SetValue(PresetPositionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the first day of a week, which is used by calendar to display the days of the month.
        /// </summary>
        public FirstDayOfWeek FirstDayOfWeek
        {
            get { return (FirstDayOfWeek)GetValue(FirstDayOfWeekProperty); }
            set { SetValue(FirstDayOfWeekProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum display mode to which user can navigate using UI actions.
        /// </summary>
        public CalendarDisplayMode MinDisplayMode
        {
            get { return (CalendarDisplayMode)GetValue(MinDisplayModeProperty); }
            set { SetValue(MinDisplayModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum display mode to which user can navigate using UI actions.
        /// </summary>
        public CalendarDisplayMode MaxDisplayMode
        {
            get { return (CalendarDisplayMode)GetValue(MaxDisplayModeProperty); }
            set { SetValue(MaxDisplayModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the calendar identifier used by the calendar control.
        /// </summary>
        public string CalendarIdentifier
        {
            get { return (string)GetValue(CalendarIdentifierProperty); }
            set { SetValue(CalendarIdentifierProperty, value); }
        }

        /// <summary>
        /// Gets or sets the minimum-allowed date for date selection and navigation.
        /// </summary>
        public DateTimeOffset MinDate
        {
            get { return (DateTimeOffset)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum-allowed date for date selection and navigation.
        /// </summary>
        public DateTimeOffset MaxDate
        {
            get { return (DateTimeOffset)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to display the day header.
        /// </summary>
        public string DayFormat
        {
            get { return (string)GetValue(DayFormatProperty); }
            set { SetValue(DayFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to display the month header.
        /// </summary>
        public string MonthFormat
        {
            get { return (string)GetValue(MonthFormatProperty); }
            set { SetValue(MonthFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to display day of week.
        /// </summary>
        public string DayOfWeekFormat
        {
            get { return (string)GetValue(DayOfWeekFormatProperty); }
            set { SetValue(DayOfWeekFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format to display the month view.
        /// </summary>
        public string MonthHeaderFormat
        {
            get { return (string)GetValue(MonthHeaderFormatProperty); }
            set { SetValue(MonthHeaderFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the dates which does not allow selection.
        /// </summary>
        public DateTimeOffsetCollection BlackoutDates
        {
            get { return (DateTimeOffsetCollection)GetValue(BlackoutDatesProperty); }
            set { SetValue(BlackoutDatesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the display format of the date range values.
        /// </summary>
        public string DisplayDateFormat
        {
            get { return (string)GetValue(DisplayDateFormatProperty); }
            set { SetValue(DisplayDateFormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the placeholder text of the date range picker.
        /// </summary>
        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value of whether the week numbers are shown.
        /// </summary>
        public bool ShowWeekNumbers
        {
            get { return (bool)GetValue(ShowWeekNumbersProperty); }
            set { SetValue(ShowWeekNumbersProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that specifies the first week of the year.
        /// </summary>
        public CalendarWeekRule WeekNumberRule
        {
            get { return (CalendarWeekRule)GetValue(WeekNumberRuleProperty); }
            set { SetValue(WeekNumberRuleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the switching format of the week numbers.
        /// </summary>
        public string WeekNumberFormat
        {
            get { return (string)GetValue(WeekNumberFormatProperty); }
            set { SetValue(WeekNumberFormatProperty, value); }
        }


        /// <summary>
        /// Gets or sets the content to display above the input box. 
        /// </summary>
        /// <returns>The header displayed above the input box. The default is null.</returns>
        public object Header
        {
            get
            {
                return (object)GetValue(HeaderProperty);
            }

            set
            {
                this.SetValue(HeaderProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the data template for the header.  
        /// </summary>
        /// <returns>The data template for the header. The default is null.</returns>
        public DataTemplate HeaderTemplate
        {
            get
            {
                return (DataTemplate)GetValue(HeaderTemplateProperty);
            }

            set
            {
                this.SetValue(HeaderTemplateProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the description of this SfCalendarDateRangePicker. 
        /// </summary>
        /// <returns>The description of this SfCalendarDateRangePicker.</returns>
        public object Description
        {
            get
            {
                return GetValue(DescriptionProperty);
            }

            set
            {
                SetValue(DescriptionProperty, value);
            }
        }
        #endregion
        #region OnApplyTemplate

        protected override void OnApplyTemplate()
        {
            flyout = FlyoutBase.GetAttachedFlyout(this) as DropDownFlyout;
            // Also called from OnLoaded; InitializeValues removes its handler before adding it, so
            // both calls leave a single subscription.
            InitializeValues();

            headerPresenter = GetTemplateChild(HeaderPresenter) as ContentPresenter;
            // Applied here because the part exists only after template application;
            // OnHeaderChanged covers later changes of Header.
            DateTimePickerBase.UpdateHeaderPresenterState(headerPresenter, HeaderTemplate, Header);
            var presenter = GetTemplateChild(DescriptionPresenter);

            base.OnApplyTemplate();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Base disposal runs first; then the presenter is disposed and the cached references,
        /// including the date handler, are set to null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // When the popup was opened, its presenter is disposed through the cached field.
                // Otherwise it is taken from the flyout's child, when a flyout exists.
                if (this.flyoutPresenter != null)
                {
                    this.flyoutPresenter.Dispose();
                    this.flyoutPresenter = null;
                }
                else
                {
                    var presenter = (flyout?.GetChild()) as DateRangeFlyoutPresenter;
                    if (presenter != null)
                        presenter.Dispose();
                }
                if (this.headerPresenter != null)
                {
                    this.headerPresenter = null;
                }
                if (this.flyout != null)
                {
                    this.flyout = null;
                }
                if (this.dateTimeHandlerValue != null)
                {
                    this.dateTimeHandlerValue = null;
                }
            }
        }
        #endregion
        /// <summary>
        /// Invokes when pressed Accepted button from command bar.
        /// </summary>
        #region OnAcceptButtonClicked
        protected override void OnAcceptButtonClicked()
        {
            // With submit buttons shown, this is where the presenter's selection is committed. A
            // null presenter selection leaves SelectedRange as it is, and an equal range is not
            // reassigned, so SelectedDateRangeChanged is not raised for it.
            if (flyoutPresenter != null)
            {
                if (flyoutPresenter.SelectedRange != null)
                {
                    if (!flyoutPresenter.SelectedRange.IsEqual(this.SelectedRange))
                        this.SelectedRange = flyoutPresenter.SelectedRange;
                }
            }
            // Runs after the commit, so SelectedRange already holds the accepted value when the
            // base handling executes.
            base.OnAcceptButtonClicked();
        }
        #endregion
        #region OnPointerEntered
        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);
            // While the presenter is loaded the popup is open, and the hover state is left alone.
            if (flyoutPresenter!=null && flyoutPresenter.IsLoaded)
                return;
            // PointerOver is applied only when the text box has no focus, so it does not replace
            // the Focused state set by TextBoxOnGotFocus.
            if (this.maskTextBox != null && this.maskTextBox.FocusState == FocusState.Unfocused)
            {
                VisualStateManager.GoToState(this, "PointerOver", true);
            }
        }
        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            base.OnPointerPressed(e);
            // Same guards as OnPointerEntered: no state change while the popup is open or the text
            // box has focus.
            if (flyoutPresenter != null && flyoutPresenter.IsLoaded)
                return;
            if (this.maskTextBox != null && this.maskTextBox.FocusState == FocusState.Unfocused)
            {
                VisualStateManager.GoToState(this, "Pressed", true);
            }
        }
        #endregion
        #region OnPointerExited
        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);
            // GoToNormalState applies the same open-popup and focus guards as the pointer handlers
            // above.
            GoToNormalState();
        }
        #endregion

        #region DependencyPropertyMethods

        /// <summary>
        /// Only updates a presenter that has already been cached; if the flyout has never opened,
        /// OnFlyoutPresenterLoaded applies the same states when it loads. The separator is shown
        /// only when both the calendar and the presets are visible.
        /// </summary>
        static void OnPresetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sfCalendarDateRange = d as SfCalendarDateRangePicker;

            var dateRangeFlyout = sfCalendarDateRange.flyoutPresenter;
            if (dateRangeFlyout != null)
            {
                VisualStateManager.GoToState(dateRangeFlyout, sfCalendarDateRange.Preset != null ? "ShowPresets" : "Normal", false);
                VisualStateManager.GoToState(dateRangeFlyout, (sfCalendarDateRange.ShowCalendar && sfCalendarDateRange.Preset != null) ? "ShowSeparator" : "HideSeparator", false);
            }
        }

        /// <summary>
        /// Any value other than End selects StartAlignment; with no cached presenter the state is
        /// applied later by OnFlyoutPresenterLoaded.
        /// </summary>
        static void OnPresetPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sfCalendarDateRange = d as SfCalendarDateRangePicker;

            var dateRangeFlyout = sfCalendarDateRange.flyoutPresenter;

            if (dateRangeFlyout != null)
            {
                VisualStateManager.GoToState(dateRangeFlyout, sfCalendarDateRange.PresetPosition == Syncfusion.UI.Xaml.Calendar.PresetPosition.End ? "EndAlignment" : "StartAlignment", false);
            }
        }

        /// <summary>
        /// Keeps Max at least Min. When Max is null the lifted comparison is false and nothing is
        /// clamped. Raising Max triggers OnMaxDateCountChanged, which finds Max equal to Min and
        /// stops, so the two callbacks do not loop. Example: Max 5, Min set to 8, Max becomes 8.
        /// </summary>
        static void OnMinDateCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfCalendarDateRangePicker? picker = d as SfCalendarDateRangePicker;
            if (picker != null)
            {
                if (picker.MaxDatesCountInRange < picker.MinDatesCountInRange)
                    picker.MaxDatesCountInRange = picker.MinDatesCountInRange;
                // A selected range shorter than the new minimum is cleared rather than extended.
                // The span is whole days between start and end: with Min 12 and an end 9 days
                // after the start, Days is 9, 12 > 9, and SelectedRange becomes null, which raises
                // SelectedDateRangeChanged.
                if (picker.SelectedRange.HasRange())
                {
                    TimeSpan timeSpan = picker.SelectedRange.EndDate.Value - picker.SelectedRange.StartDate.Value;
                    if (Convert.ToInt64(picker.MinDatesCountInRange) > timeSpan.Days)
                        picker.SelectedRange = null;
                }

            }
        }

        /// <summary>
        /// Same deferred handling as OnPresetChanged; the separator depends on both ShowCalendar
        /// and Preset, so it is recomputed here as well.
        /// </summary>
        static void OnShowCalendarChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfCalendarDateRangePicker? picker = d as SfCalendarDateRangePicker;
            if (picker.flyoutPresenter != null)
            {
                VisualStateManager.GoToState(picker.flyoutPresenter, picker.ShowCalendar ? "ShowCalendar" : "HideCalendar", false);
                VisualStateManager.GoToState(picker.flyoutPresenter, (picker.ShowCalendar && picker.Preset != null) ? "ShowSeparator" : "HideSeparator", false);
            }
        }

        /// <summary>
        /// Mirror of OnMinDateCountChanged: a Max below Min pulls Min down to it. Example: Min 5,
        /// Max set to 3, Min becomes 3, and its callback sees Max 3 not below Min 3 and stops.
        /// Setting Max to null skips the clamp because the lifted comparison is false.
        /// </summary>
        static void OnMaxDateCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SfCalendarDateRangePicker? picker = d as SfCalendarDateRangePicker;
            if (picker != null)
            {
                if (picker.MinDatesCountInRange > picker.MaxDatesCountInRange)
                    picker.MinDatesCountInRange = picker.MaxDatesCountInRange.Value;
                if (picker.SelectedRange.HasRange() && picker.MaxDatesCountInRange != null)
                {

                    // A range spanning more days than the new maximum is cleared. Example: Max 7
                    // and an end 14 days after the start give 7 < 14, so SelectedRange becomes
                    // null.
                    TimeSpan timeSpan = picker.SelectedRange.EndDate.Value - picker.SelectedRange.StartDate.Value;
                    if (Convert.ToInt64(picker.MaxDatesCountInRange.Value) < timeSpan.Days)
                        picker.SelectedRange = null;
                }

            }
        }
        /// <summary>
        /// Handles every change to SelectedRange, whether from code, OnAcceptButtonClicked or the
        /// presenter. Order: raise the public event, push the value into a cached presenter, notify
        /// automation, then rewrite the text box; the count check and closing the drop-down follow
        /// only for a range that HasRange accepts.
        /// </summary>
        static void OnSelectedRangeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var dateRangePicker = sender as SfCalendarDateRangePicker;
            if (dateRangePicker != null)
            {
                // Either value is null when the range is cleared or was unset; the event receives
                // them as they are.
                var oldValue = args.OldValue as DateTimeOffsetRange;
                var newValue = args.NewValue as DateTimeOffsetRange;
                if (dateRangePicker.SelectedDateRangeChanged != null)
                {
                    var eventArgs = new SelectedDateRangeChangedEventArgs(oldValue, newValue);
                    dateRangePicker.SelectedDateRangeChanged(dateRangePicker, eventArgs);
                }

                // Keeps a presenter that has been opened before in sync when the range is set from
                // code.
                if (dateRangePicker.flyoutPresenter != null)
                    dateRangePicker.flyoutPresenter.SelectedRange = newValue;
                dateRangePicker.RaiseAutomationSelectedRangeChangedEvent(newValue);

                if (newValue.HasRange())
                {
                    dateRangePicker.UpdateDisplayValue(newValue);

                    // The check runs only when both limits are in use, Max non-null and Min
                    // non-zero, so with the defaults (0 and null) any span is accepted. Example:
                    // Min 2, Max 7, end 14 days after start, 14 > 7, so InvalidOperationException
                    // is thrown.
                    if (dateRangePicker.MaxDatesCountInRange != null && dateRangePicker.MinDatesCountInRange != 0)
                    {
                        TimeSpan timeSpan = newValue.EndDate.Value - newValue.StartDate.Value;

                        if (timeSpan.Days < Convert.ToInt64(dateRangePicker.MinDatesCountInRange) || timeSpan.Days > Convert.ToInt64(dateRangePicker.MaxDatesCountInRange.Value))
                            throw new InvalidOperationException(dateRangePicker.minMaxDayCountException);
                    }
                }
                else if (dateRangePicker.maskTextBox != null)
                    dateRangePicker.maskTextBox.Text = string.Empty;

                // Without submit buttons a complete range ends the interaction and closes the
                // drop-down; with them, this method leaves the drop-down open.
                if (newValue.HasRange())
                {
                    dateRangePicker.dateTimeHandlerValue.UpdateDisplayText();
                    if (!dateRangePicker.ShowSubmitButtons)
                        dateRangePicker.CloseDropDown();
                }


            }
        }

        private void RaiseAutomationSelectedRangeChangedEvent(DateTimeOffsetRange newValue)
        {
            // Skips all automation work when no client listens for property changes; the event is
            // raised only through a CalendarDateRangePickerAutomationPeer, so a peer of another
            // type gets nothing.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                var peer = FrameworkElementAutomationPeer.FromElement(this);
                if (peer != null)
                {
                    var calendarDateRangePickerPeer = peer as CalendarDateRangePickerAutomationPeer;
                    if (calendarDateRangePickerPeer != null)
                    {
                        calendarDateRangePickerPeer.RaiseSelectedRangeChangedEvent(newValue);
                    }
                }
            }
        }
        /// <summary>
        /// Re-renders the text with the new DisplayDateFormat and passes the format to the date
        /// handler before its display text refreshes. With no range selected nothing is re-rendered
        /// here.
        /// </summary>
        static void OnFormatStringChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dateRangePicker = obj as SfCalendarDateRangePicker;
            if (dateRangePicker != null && dateRangePicker.SelectedRange != null)
            {
                dateRangePicker.UpdateDisplayValue(dateRangePicker.SelectedRange);
                dateRangePicker.UpdateValues();
                dateRangePicker.dateTimeHandlerValue.UpdateDisplayText();
            }
        }
        /// <summary>
        /// Before the text box is found, OnContentPresenterLoaded copies the placeholder instead.
        /// </summary>
        static void OnPlaceHolderTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dateRangePicker = obj as SfCalendarDateRangePicker;
            if (dateRangePicker != null && dateRangePicker.maskTextBox != null)
            {
                dateRangePicker.maskTextBox.PlaceholderText = dateRangePicker.PlaceholderText;
            }
        }

        /// <summary>
        /// Before the template is applied headerPresenter is still null; OnApplyTemplate applies
        /// the header state again once the part is found.
        /// </summary>
        static void OnHeaderChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var dateRangePicker = obj as SfCalendarDateRangePicker;
            DateTimePickerBase.UpdateHeaderPresenterState(dateRangePicker.headerPresenter, dateRangePicker.HeaderTemplate, dateRangePicker.Header);
        }
        #endregion
        #region Loaded&Unloaded
        /// <summary>
        /// Detaches the flyout and text box handlers and the content presenter's Loaded handler;
        /// because it removes itself from Unloaded it runs at most once per instance.
        /// </summary>
        void OnUnloaded(object sender, RoutedEventArgs e)
        {
            UnHookEvents();
            this.Unloaded -= OnUnloaded;
            var child = VisualTree.FindDescendant<ContentPresenter>(this);
            if (child != null)
                child.Loaded -= OnContentPresenterLoaded;
        }

        /// <summary>
        /// License check, then registration of the content-presenter Loaded handler, which
        /// OnApplyTemplate also does.
        /// </summary>
        void OnLoaded(object sender, RoutedEventArgs e)
        {
            LicenseHelper.ValidateLicense(this.XamlRoot, false);
            InitializeValues();
        }

        /// <summary>
        /// Finds the first ContentPresenter below the control; removing the handler before adding
        /// it keeps one subscription however often this runs. If none exists yet, nothing is
        /// hooked.
        /// </summary>
        private void InitializeValues()
        {
            var child = VisualTree.FindDescendant<ContentPresenter>(this);
            if (child != null)
            {
                child.Loaded -= OnContentPresenterLoaded;
                child.Loaded += OnContentPresenterLoaded;
            }
        }
        #endregion
        #region HookUnHook

        /// <summary>
        /// Unhooks first so repeated calls do not stack duplicate handlers; only the parts found so
        /// far, flyout and text box, are hooked.
        /// </summary>
        private void HookEvents()
        {
            this.UnHookEvents();
            if (flyout != null)
            {
                flyout.Opening += OnFlyoutOpening;
                flyout.Closed += OnFlyoutClosed;
            }
            if (this.maskTextBox != null)
            {
                this.maskTextBox.GotFocus += TextBoxOnGotFocus;
                this.maskTextBox.LostFocus += TextBoxOnLostFocus;
            }
        }

        private void UnHookEvents()
        {
            if (flyout != null)
            {
                flyout.Opening -= OnFlyoutOpening;
                flyout.Closed -= OnFlyoutClosed;
            }
            if (this.maskTextBox != null)
            {
                this.maskTextBox.GotFocus -= TextBoxOnGotFocus;
                this.maskTextBox.LostFocus -= TextBoxOnLostFocus;
            }
        }
        void OnContentPresenterLoaded(object sender, RoutedEventArgs e)
        {

            // The search runs each time this handler fires until a TextBox is found; after that
            // the cached instance is reused.
            maskTextBox = maskTextBox ?? VisualTree.FindDescendant<TextBox>(this);
            if (maskTextBox != null)
            {
                maskTextBox.PlaceholderText = this.PlaceholderText;
                // Read-only, so the text comes only from the picker's own updates, not from
                // typing.
                maskTextBox.IsReadOnly = true;
                this.HookEvents();
                // The handler gets the format, bounds and text box state before its display text
                // is refreshed, and UpdateDisplayValue then writes the current range or clears the
                // box.
                this.UpdateValues();
                this.dateTimeHandlerValue.UpdateDisplayText();
                this.UpdateDisplayValue(this.SelectedRange);
            }
            // Runs even when no text box exists, so the flyout's Opening and Closed handlers still
            // get attached; repeating the call above adds no duplicates because HookEvents unhooks
            // first.
            HookEvents();
        }

        void OnFlyoutClosed(object sender, object e)
        {
            // Undoes the range and item subscriptions made in OnFlyoutOpening so they do not pile
            // up across opens. The cached presenter is kept, so property callbacks can still reach
            // it after closing.
            if (flyoutPresenter != null)
            {
                this.flyoutPresenter.SelectedDateRangeChanged -= OnRangeSelectorSelectedDateRangeChanged;
                this.flyoutPresenter.ItemPrepared -= OnRangeSelectorItemPrepared;
            }
            // Returns to Normal only when the text box is unfocused; a focused box keeps its
            // Focused state.
            if (this.maskTextBox != null && this.maskTextBox.FocusState == FocusState.Unfocused)
                VisualStateManager.GoToState(this, "Normal", true);
        }

        void OnFlyoutOpening(object sender, object e)
        {
            // Runs on every open. If the flyout's child is not a DateRangeFlyoutPresenter the
            // field becomes null and none of the presenter wiring below happens.
            flyoutPresenter = flyout.GetChild() as DateRangeFlyoutPresenter;
            if (flyoutPresenter != null)
            {
                flyoutPresenter.Loaded += OnFlyoutPresenterLoaded;
                flyoutPresenter.MaxDatesCountInRange = this.MaxDatesCountInRange;
                flyoutPresenter.MinDatesCountInRange = this.MinDatesCountInRange;
                flyoutPresenter.MinDate = this.MinDate;
                flyoutPresenter.MaxDate = this.MaxDate;
                // When SelectedRange is null the presenter keeps the range it already holds
                // instead of being cleared.
                flyoutPresenter.SelectedRange = this.SelectedRange ?? flyoutPresenter.SelectedRange;
                flyoutPresenter.SelectedDateRangeChanged += OnRangeSelectorSelectedDateRangeChanged;
                flyoutPresenter.ItemPrepared += OnRangeSelectorItemPrepared;
            }
        }

        private void TextBoxOnGotFocus(object sender, RoutedEventArgs e)
        {
            // Only keyboard focus shows the Focused state; pointer or programmatic focus goes to
            // Normal.
            VisualStateManager.GoToState(this, this.maskTextBox.FocusState == FocusState.Keyboard ? "Focused" : "Normal", true);
        }

        private void TextBoxOnLostFocus(object sender, RoutedEventArgs e)
        {
            GoToNormalState();
        }

        void GoToNormalState()
        {
            // Shared by pointer exit and lost focus: leaves the state alone while the popup is
            // open or the text box still has focus.
            if (flyoutPresenter != null && flyoutPresenter.IsLoaded)
                return;
            if (this.maskTextBox != null && this.maskTextBox.FocusState == FocusState.Unfocused)
            {
                VisualStateManager.GoToState(this, "Normal", true);
            }
        }
        #endregion
        #region DateRangeEvents
        /// <summary>
        /// Invokes when <see cref="ItemPrepared"/> event is invoked.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">event args <see cref="CalendarItemPreparedEventArgs"/></param>
        private void OnRangeSelectorItemPrepared(object sender, CalendarItemPreparedEventArgs e)
        {
            // Forwarded with this picker as sender, so subscribers never see the presenter as
            // sender.
            if (ItemPrepared != null)
                ItemPrepared(this, e);
        }
        /// <summary>
        /// Copies the picker's calendar settings into the flyout's calendar each time the presenter
        /// loads. The circle outline selection look and hidden out-of-scope dates are fixed here,
        /// not taken from the picker. When the calendar already holds a range, it navigates to the
        /// range's start so the selection is in view.
        /// </summary>
        private void UpdateCalendarProperties(SfCalendar sfCalendar)
        {      
                sfCalendar.Language = this.Language;
                sfCalendar.CalendarIdentifier = this.CalendarIdentifier;
                sfCalendar.FirstDayOfWeek = this.FirstDayOfWeek;
                sfCalendar.BlackoutDates = this.BlackoutDates;
                sfCalendar.MinDate = this.MinDate;
                sfCalendar.MaxDate = this.MaxDate;
                sfCalendar.DayFormat = this.DayFormat;
                sfCalendar.MonthFormat = this.MonthFormat;
                sfCalendar.DayOfWeekFormat = this.DayOfWeekFormat;
                sfCalendar.MonthHeaderFormat = this.MonthHeaderFormat;
                sfCalendar.MinDisplayMode = this.MinDisplayMode;
                sfCalendar.MaxDisplayMode = this.MaxDisplayMode;
                sfCalendar.OutOfScopeVisibility = OutOfScopeVisibility.Hidden;
                sfCalendar.SelectionShape = SelectionShape.Circle;
                sfCalendar.SelectionHighlightMode = SelectionHighlightMode.Outline;
                sfCalendar.ShowWeekNumbers = this.ShowWeekNumbers;
                sfCalendar.WeekNumberFormat = this.WeekNumberFormat;
                sfCalendar.WeekNumberRule = this.WeekNumberRule;
                if (sfCalendar.SelectedRange != null)
                    sfCalendar.SetDisplayDate(sfCalendar.SelectedRange.StartDate.Value);

        }
           
        /// <summary>
        /// Invokes when <see cref="SelectedDateRangeChanged"/> event is invoked.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">event args <see cref="SelectedDateRangeChanged"/></param>
        private void OnRangeSelectorSelectedDateRangeChanged(object sender, SelectedDateRangeChangedEventArgs e)
        {
            // Re-sends the count limits to the presenter on each selection change it reports.
            if (flyoutPresenter != null)
            {
                flyoutPresenter.MaxDatesCountInRange = this.MaxDatesCountInRange;
                flyoutPresenter.MinDatesCountInRange = this.MinDatesCountInRange;
            }
            var dateRange = new DateTimeOffsetRange(e.RangeStartNewValue, e.RangeEndNewValue);
            // Without submit buttons a different range is committed at once, and a range with
            // neither end set becomes null; a range with only a start is still committed. With
            // submit buttons nothing is committed here and OnAcceptButtonClicked does it.
            if (!base.ShowSubmitButtons && !this.SelectedRange.IsEqual(dateRange))
                this.SelectedRange = dateRange.StartDate.HasValue || dateRange.EndDate.HasValue ? dateRange : null;
        }
        #endregion
        #region DateRangePresenterMethods

        /// <summary>
        /// Runs when the presenter enters the visual tree and applies together the settings that
        /// the property callbacks only apply to an already-cached presenter.
        /// </summary>
        void OnFlyoutPresenterLoaded(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", true);
            if (this.MinDisplayMode == CalendarDisplayMode.Month && this.flyoutPresenter.LeftCalendar.DisplayMode == CalendarDisplayMode.Month)
                flyoutPresenter.LeftCalendar.GetActiveNavigator().NavigatorState.MinSize = new Size();
            // FlowDirection is copied only when set locally on the picker, so an inherited or
            // default value is not forced onto the calendar.
            if (this.ReadLocalValue(FlowDirectionProperty) != DependencyProperty.UnsetValue)
                flyoutPresenter.LeftCalendar.FlowDirection = this.FlowDirection;
            flyoutPresenter.PresetsContentPresenter.Content = Preset;
            flyoutPresenter.PresetsContentPresenter.ContentTemplate = PresetTemplate;
            UpdateCalendarProperties(flyoutPresenter.LeftCalendar);

            // Same state rules as OnPresetChanged, OnShowCalendarChanged and
            // OnPresetPositionChanged, applied to a freshly loaded presenter.
            VisualStateManager.GoToState(flyoutPresenter, Preset != null ? "ShowPresets" : "Normal", false);
            VisualStateManager.GoToState(flyoutPresenter, ShowCalendar ? "ShowCalendar" : "HideCalendar", false);
            VisualStateManager.GoToState(flyoutPresenter, (ShowCalendar && Preset != null) ? "ShowSeparator" : "HideSeparator", false);

            VisualStateManager.GoToState(flyoutPresenter, PresetPosition == Syncfusion.UI.Xaml.Calendar.PresetPosition.End ? "EndAlignment" : "StartAlignment", false);
        }


        #endregion
        #region DisplayValueAndDatetimeHandler

        /// <summary>
        /// Update displayvalue 
        /// </summary>
        private void UpdateDisplayValue(DateTimeOffsetRange range)
        {
            // Does nothing until the text box is found.
            if (this.maskTextBox == null)
                return;
            if (!range.HasRange())
            {
                this.maskTextBox.Text = string.Empty;
                return;
            }            
            object[] obj1 = null;
            object[] obj2 = null;
            // Each date is turned into a string with the current UI culture's date format and run
            // through IsValidDate; element 1 of the returned array is read as the DateTimeOffset
            // to show.
            if (!string.IsNullOrEmpty(range.StartDate.ToString()))
                obj1 = dateTimeHandlerValue.IsValidDate(range.StartDate.Value.ToString(CultureInfo.CurrentUICulture.DateTimeFormat));
            if (!string.IsNullOrEmpty(range.EndDate.ToString()))
                obj2 = dateTimeHandlerValue.IsValidDate(range.EndDate.Value.ToString(CultureInfo.CurrentUICulture.DateTimeFormat));
            DateTimeOffset startDate = (DateTimeOffset)obj1[1];
            DateTimeOffset endDate= (DateTimeOffset)obj2[1];
            // DisplayDateFormat receives the start as {0} and the end as {1}; with the default
            // "{0:d} - {1:d}" the text is both dates in the current UI culture's short date
            // pattern joined by " - ".
            this.maskTextBox.Text = string.Format(CultureInfo.CurrentUICulture, DisplayDateFormat, startDate, endDate);
        }

        /// <summary>
        /// Update DatetimeHandler values
        /// </summary>
        private void UpdateValues()
        {
            // Does nothing until the text box exists, since selection start, selected text and
            // read-only state are read from it.
            if (this.maskTextBox == null)
                return;
            dateTimeHandlerValue.Language = this.Language;
            dateTimeHandlerValue.CalendarIdentifier = CalendarIdentifier;
            // The clock is fixed to twelve-hour and null values are allowed whatever the picker's
            // settings.
            dateTimeHandlerValue.ClockIdentifier = ClockIdentifiers.TwelveHour;
            dateTimeHandlerValue.FormatString = this.DisplayDateFormat;
            dateTimeHandlerValue.AllowNullValue = true;
            dateTimeHandlerValue.MaxDate = this.MaxDate;
            dateTimeHandlerValue.MinDate = this.MinDate;
            dateTimeHandlerValue.SelectionStart = this.maskTextBox.SelectionStart;
            dateTimeHandlerValue.SelectedText = this.maskTextBox.SelectedText;
            dateTimeHandlerValue.IsReadOnly = this.maskTextBox.IsReadOnly;
            // Built last, after language, calendar, format and bounds have been set on the
            // handler.
            dateTimeHandlerValue.MaskText = dateTimeHandlerValue.CreateDisplayText(this.Language);
        }

        #endregion

        #region FlyoutSetting
        /// <summary>
        /// Runs in the constructor; OnApplyTemplate later reads this flyout back through
        /// GetAttachedFlyout and casts it to DropDownFlyout.
        /// </summary>
        private void AttachFlyout()
        {
            var calendarFlyout = new DateRangeFlyout();
            FlyoutBase.SetAttachedFlyout(this, calendarFlyout);
        } 
        #endregion

       
    }
}
