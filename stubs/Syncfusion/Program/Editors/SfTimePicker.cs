// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Editors.SfTimePicker: a WinUI TimePicker whose SelectedTime is
// a date and time (the time of day is what is picked; the date part is kept).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Syncfusion.UI.Xaml.Editors;

public class SfTimePicker : Control
{
    public static readonly DependencyProperty SelectedTimeProperty = Register(nameof(SelectedTime), typeof(DateTimeOffset?), null);
    public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object), null);
    public static readonly DependencyProperty ClockIdentifierProperty = Register(nameof(ClockIdentifier), typeof(string), "24HourClock");
    /// <summary>
    /// DisplayTimeFormat is stored but never read here, so it changes nothing shown, unlike
    /// Syncfusion's SfTimePicker, which formats its displayed time with it.
    /// </summary>
    public static readonly DependencyProperty DisplayTimeFormatProperty = Register(nameof(DisplayTimeFormat), typeof(string), "t");

    private TimePicker _timePicker;
    private bool _updating;

    public SfTimePicker()
    {
        Template = (ControlTemplate)XamlReader.Load(
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
            "<TimePicker x:Name=\"PART_TimePicker\"/></ControlTemplate>");
    }

    public DateTimeOffset? SelectedTime
    {
        get => (DateTimeOffset?)GetValue(SelectedTimeProperty);
        set => SetValue(SelectedTimeProperty, value);
    }

    public object Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    /// <summary>"24HourClock" or "12HourClock".</summary>
    public string ClockIdentifier
    {
        get => (string)GetValue(ClockIdentifierProperty);
        set => SetValue(ClockIdentifierProperty, value);
    }

    /// <summary>The .NET time format of the library's text field; the WinUI time picker shows its own fields.</summary>
    public string DisplayTimeFormat
    {
        get => (string)GetValue(DisplayTimeFormatProperty);
        set => SetValue(DisplayTimeFormatProperty, value);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (_timePicker is not null)
        {
            _timePicker.SelectedTimeChanged -= OnSelectedTimeChanged;
        }

        _timePicker = GetTemplateChild("PART_TimePicker") as TimePicker;
        if (_timePicker is not null)
        {
            _timePicker.SelectedTimeChanged += OnSelectedTimeChanged;
        }

        UpdateTimePicker();
    }

    private static DependencyProperty Register(string name, Type type, object defaultValue)
    {
        return DependencyProperty.Register(name, type, typeof(SfTimePicker),
            new PropertyMetadata(defaultValue, (d, _) => ((SfTimePicker)d).UpdateTimePicker()));
    }

    private void OnSelectedTimeChanged(TimePicker sender, TimePickerSelectedValueChangedEventArgs args)
    {
        if (_updating)
        {
            return;
        }

        if (args.NewTime is not { } time)
        {
            SelectedTime = null;
            return;
        }

        var date = SelectedTime ?? new DateTimeOffset(DateTime.Today);
        SelectedTime = new DateTimeOffset(date.Date + time, date.Offset);
    }

    private void UpdateTimePicker()
    {
        if (_timePicker is null)
        {
            return;
        }

        _updating = true;
        try
        {
            _timePicker.Header = Header;
            _timePicker.ClockIdentifier = string.IsNullOrEmpty(ClockIdentifier) ? "24HourClock" : ClockIdentifier;
            _timePicker.SelectedTime = SelectedTime?.TimeOfDay;
        }
        finally
        {
            _updating = false;
        }
    }
}
