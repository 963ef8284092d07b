/*
 * Holds the state of a date-picking user control as dependency properties for its header,
 * placeholder, date range, display format, read-only flag, calendar display mode and drop-down
 * placement. The selected date lives in SelectedDateProperty as a nullable DateTime.
 * SelectedDateTimeOffset and SelectedDateString are computed from it on every read, and the
 * property-changed callback raises PropertyChanged for both so that bindings on them refresh.
 * INotifyPropertyChanged is needed only for these derived values, because the rest already notify
 * as dependency properties.
 */
namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Navigation;
    using global::Syncfusion.UI.Xaml.Calendar;
    using global::Syncfusion.UI.Xaml.Editors;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class ValmedorSfDatePicker : UserControl, INotifyPropertyChanged

    {
        /// <summary>
        /// Starts with a no-op handler, so the event has a delegate to invoke even before anyone
        /// subscribes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged = static (_,_)=>{};

        public ValmedorSfDatePicker()
        {
            // Loads the control's XAML, so elements declared there exist only after this call.
            this.InitializeComponent();
        }

        public static readonly DependencyProperty HeaderTextProperty =
          DependencyProperty.Register("HeaderText", typeof(string), typeof(ValmedorSfDatePicker), new PropertyMetadata(string.Empty));
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }

        public static readonly DependencyProperty PlaceholderTextProperty =
           DependencyProperty.Register("PlaceholderText", typeof(string), typeof(ValmedorSfDatePicker), new PropertyMetadata(string.Empty));
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }

        /// <summary>
        /// Read on each access and never raised through PropertyChanged, so a binding sees the
        /// culture that was current when it evaluated.
        /// </summary>
        public string CurrentCultureName => global::System.Globalization.CultureInfo.CurrentCulture.Name;

        public DateTimeOffset? SelectedDateTimeOffset
        {
            // The kind is forced to Unspecified because the DateTimeOffset constructor rejects a
            // Local-kind value whose offset differs from the machine's offset. The result keeps
            // the same wall-clock date and time with offset zero, and null stays null.
            get => SelectedDate == null ? null : new DateTimeOffset(DateTime.SpecifyKind(SelectedDate.Value, DateTimeKind.Unspecified), TimeSpan.Zero);
            // Date drops the time of day and keeps the wall-clock date in the value's own offset.
            // For example, 23:30 at +02:00 gives that calendar day rather than the UTC one. Null
            // clears the selection.
            set => SelectedDate = value?.Date;
        }

        /// <summary>
        /// Formatted with the current culture. It is not re-raised when DisplayDateFormat changes,
        /// only when the date itself changes.
        /// </summary>
        public string? SelectedDateString => SelectedDate?.ToString(DisplayDateFormat);

        public static readonly DependencyProperty SelectedDateProperty =
           DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(ValmedorSfDatePicker), new PropertyMetadata(null, OnSelectedDateChanged));

        /// <summary>
        /// Runs for every change of SelectedDateProperty, whichever path set it, and tells bindings
        /// to re-read both derived properties.
        /// </summary>
        private static void OnSelectedDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ValmedorSfDatePicker)d;
            picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(SelectedDateTimeOffset)));
            picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(SelectedDateString)));
        }
        public DateTime? SelectedDate
        {
            get => (DateTime?)GetValue(SelectedDateProperty);
            set
            {
                // The guard keeps the TwoWay binding on SelectedDateTimeOffset from looping: the
                // calendar's write-back sets the same date, and with no change nothing is
                // re-raised. Notifications come from the property-changed callback, so they also
                // fire through SetValue or a binding on SelectedDateProperty.
                if (SelectedDate == value) return;
                SetValue(SelectedDateProperty, value);
            }
        }

        
        public static readonly DependencyProperty AllowNullProperty=
            DependencyProperty.Register("AllowNull",typeof(bool), typeof(ValmedorSfDatePicker), new PropertyMetadata(true));
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool AllowNull { get => (bool)GetValue(AllowNullProperty); set => SetValue (AllowNullProperty, value); }

        /// <summary>
        /// The default is built from an Unspecified-kind DateTime, so the DateTimeOffset
        /// constructor gives it the local offset of the machine at the time the property is
        /// registered.
        /// </summary>
        public static readonly DependencyProperty MinDateProperty =
         DependencyProperty.Register("MinDate", typeof(DateTimeOffset), typeof(ValmedorSfDatePicker), new PropertyMetadata(new DateTimeOffset(new DateTime(1920, 1, 1))));
        public DateTimeOffset MinDate { get => (DateTimeOffset)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }

        /// <summary>
        /// The upper bound is built the same way as MinDate and also takes the local offset.
        /// </summary>
        public static readonly DependencyProperty MaxDateProperty =
          DependencyProperty.Register("MaxDate", typeof(DateTimeOffset), typeof(ValmedorSfDatePicker), new PropertyMetadata(new DateTimeOffset(new DateTime(3000, 1, 1))));
        public DateTimeOffset MaxDate { get => (DateTimeOffset)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }

        /// <summary>
        /// "d" is the standard short-date specifier, so the default display follows the culture's
        /// short date pattern.
        /// </summary>
        public static readonly DependencyProperty DisplayDateFormatProperty =
         DependencyProperty.Register("DisplayDateFormat", typeof(string), typeof(ValmedorSfDatePicker), new PropertyMetadata("d"));
        public string DisplayDateFormat { get => (string)GetValue(DisplayDateFormatProperty); set => SetValue(DisplayDateFormatProperty, value); }

        public static readonly DependencyProperty IsReadOnlyProperty =
        DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValmedorSfDatePicker), new PropertyMetadata(false));
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }

        /// <summary>
        /// With Month as the default, picking stops at day level.
        /// </summary>
        public static readonly DependencyProperty MinDisplayModeProperty =
         DependencyProperty.Register("MinDisplayMode", typeof(CalendarDisplayMode), typeof(ValmedorSfDatePicker), new PropertyMetadata(CalendarDisplayMode.Month));
        public CalendarDisplayMode MinDisplayMode { get => (CalendarDisplayMode)GetValue(MinDisplayModeProperty); set => SetValue(MinDisplayModeProperty, value); }

        /// <summary>
        /// Auto leaves the choice of drop-down position to the flyout.
        /// </summary>
        public static readonly DependencyProperty DropDownPlacementProperty =
         DependencyProperty.Register("DropDownPlacement", typeof(FlyoutPlacementMode), typeof(ValmedorSfDatePicker), new PropertyMetadata(FlyoutPlacementMode.Auto));
        public FlyoutPlacementMode DropDownPlacement { get => (FlyoutPlacementMode)GetValue(DropDownPlacementProperty); set => SetValue(DropDownPlacementProperty, value); }
   

    }
}
