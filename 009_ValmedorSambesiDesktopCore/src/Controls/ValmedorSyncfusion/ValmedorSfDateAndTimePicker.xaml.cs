/*
 * A user control that stores a single DateTime and exposes it to separate date and time pickers
 * and read-only texts as derived views. SelectedDateTime is the only stored value. DateOnlyOffset
 * and TimeOnlyOffset split it into a date at offset zero and a minute-precision time, and each
 * setter recombines its new half with the current other half before writing back. After a stored
 * change, the change callback raises PropertyChanged for the four derived properties so bindings
 * refresh. The MaxDate and read-only setters likewise announce the values computed from them, and
 * three culture properties expose the current time format.
 */
#nullable enable

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Editors;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Globalization;

public sealed partial class ValmedorSfDateAndTimePicker : UserControl, INotifyPropertyChanged
{

    public ValmedorSfDateAndTimePicker()
    {
        this.InitializeComponent();
    }

    public static readonly DependencyProperty HeaderTextProperty =
        DependencyProperty.Register(
            nameof(HeaderText),
            typeof(string),
            typeof(ValmedorSfDateAndTimePicker),
            new PropertyMetadata(string.Empty));

    public string HeaderText
    {
        get => (string)GetValue(HeaderTextProperty);
        set => SetValue(HeaderTextProperty, value);
    }

    /// <summary>
    /// The header under the name the other input controls use (HeaderText).
    /// </summary>
    public string Header
    {
        get => HeaderText;
        set => HeaderText = value;
    }

    public static readonly DependencyProperty SelectedDateTimeProperty =
        DependencyProperty.Register(
            nameof(SelectedDateTime),
            typeof(DateTime),
            typeof(ValmedorSfDateAndTimePicker),
            new PropertyMetadata(default(DateTime), OnSelectedDateTimeChanged));

    public DateTime SelectedDateTime
    {
        get => (DateTime)GetValue(SelectedDateTimeProperty);
        set
        {
            // set only of never set or when different
            if (this.GetValue(SelectedDateTimeProperty) != null && value == ValmedorSfDateAndTimePicker.TrimSecondsAndMilliseconds(this.SelectedDateTime))
            {
                // The incoming value is compared with the stored value after its seconds and
                // milliseconds are removed. A stored 10:30:45 and an incoming 10:30:00 therefore
                // count as equal, and nothing is written.
                return;
            }

            // Every derived property the pickers and read-only texts bind to is computed from this
            // value; the property-changed callback announces each one after a change.
            this.SetValue(SelectedDateTimeProperty, value);
        }
    }

    private static void OnSelectedDateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var picker = (ValmedorSfDateAndTimePicker)d;
        // These four properties are plain CLR getters computed from SelectedDateTime, so bindings
        // to them update only through these notices.
        picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(DateOnlyOffset)));
        picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(TimeOnlyOffset)));
        picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(SelectedDateString)));
        picker.PropertyChanged?.Invoke(picker, new PropertyChangedEventArgs(nameof(SelectedTimeString)));
    }

    /// <summary>
    /// remove seconds and milliseconds from a DateTime value
    /// </summary>
    /// <param name="dateTime">passed DateTime value</param>
    private static DateTime TrimSecondsAndMilliseconds(DateTime dateTime)
    {
        // The Kind is kept, so a Utc or Local value stays that kind after trimming.
        return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, 0, dateTime.Kind);
    }

    public DateTimeOffset DateOnlyOffset
    {
        // The time is dropped, and the kind is set to Unspecified so that an offset of zero is
        // accepted whatever kind the stored value had.
        get => new DateTimeOffset(DateTime.SpecifyKind(this.SelectedDateTime.Date, DateTimeKind.Unspecified), TimeSpan.Zero);
        // Only the date part of the new value is used, and the current time of day is added back.
        // Picking a new date while 14:05 is selected keeps 14:05.
        set => this.SelectedDateTime = value.Date + this.TimeOnlyOffset.TimeOfDay;
    }

    public string SelectedDateString => this.SelectedDateTime.ToShortDateString();

    public DateTimeOffset TimeOnlyOffset
    {
        // An unset value (default DateTime) yields a default offset rather than one built from
        // midnight of year one.
        get => this.SelectedDateTime == default(DateTime) ?
            default(DateTimeOffset) :
            new DateTimeOffset(ValmedorSfDateAndTimePicker.TrimSecondsAndMilliseconds(this.SelectedDateTime));
        set
        {
            // The date comes from DateOnlyOffset, so changing the time never changes the day.
            DateTimeOffset dateTimeOffsetSelectedDateTime = this.DateOnlyOffset;
            DateTime dateTimeSelectedDateTime = dateTimeOffsetSelectedDateTime.Date;

            // keep whole minutes only, seconds and milliseconds are dropped
            this.SelectedDateTime = dateTimeSelectedDateTime.AddMinutes(System.Math.Floor(value.TimeOfDay.TotalMinutes));
        }
    }

    public string SelectedTimeString => this.SelectedDateTime.ToShortTimeString();

    /// <summary>
    /// When no MaxDate is set, DateTime.MaxValue's date is used, which leaves the upper bound open.
    /// </summary>
    public DateTimeOffset MaxDateAsOffset => new DateTimeOffset(DateTime.SpecifyKind(this.MaxDate?.Date ?? DateTime.MaxValue, DateTimeKind.Unspecified), TimeSpan.Zero);

    public static readonly DependencyProperty MaxDateProperty =
        DependencyProperty.Register(
            nameof(MaxDate),
            typeof(DateTime?),
            typeof(ValmedorSfDateAndTimePicker),
            new PropertyMetadata(null));

    public DateTime? MaxDate
    {
        get => (DateTime?)GetValue(MaxDateProperty);
        set
        {
            this.SetValue(MaxDateProperty, value);
            // MaxDateAsOffset is computed from MaxDate, so it is announced here by hand.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.MaxDateAsOffset)));
        }
    }

    public static readonly DependencyProperty IsReadOnlyProperty =
        DependencyProperty.Register(
            nameof(IsReadOnly),
            typeof(bool),
            typeof(ValmedorSfDateAndTimePicker),
            new PropertyMetadata(false));

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set
        {
            this.SetValue(IsReadOnlyProperty, value);
            // Either read-only flag changes IsDateReadonlyInternal, so both setters raise its
            // notice.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsDateReadonlyInternal)));
        }
    }

    public static readonly DependencyProperty IsDateReadonlyProperty =
        DependencyProperty.Register(
            nameof(IsDateReadonly),
            typeof(bool),
            typeof(ValmedorSfDateAndTimePicker),
            new PropertyMetadata(false));

    public bool IsDateReadonly
    {
        get => (bool)GetValue(IsDateReadonlyProperty);
        set
        {
            this.SetValue(IsDateReadonlyProperty, value);
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsDateReadonlyInternal)));
        }
    }

    /// <summary>
    /// The date part is locked when the whole control or just the date is read-only.
    /// </summary>
    private bool IsDateReadonlyInternal => IsReadOnly || IsDateReadonly;

    /// <summary>
    /// A short time pattern containing "HH" selects the 24-hour clock; any other pattern selects
    /// the 12-hour clock.
    /// </summary>
    public string CurrentClockIdentifier => DateTimeFormatInfo.CurrentInfo.ShortTimePattern.Contains("HH") ? "24HourClock" : "12HourClock";

    public string CurrentCultureName => CultureInfo.CurrentCulture.Name;

    public string CurrentShortTimePattern => DateTimeFormatInfo.CurrentInfo.ShortTimePattern;

    /// <summary>
    /// The empty initial handler keeps the event non-null before any subscriber attaches.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged = (_, _) => { };
}
