// Stand-in for Syncfusion's SfCalendarDatePicker (Syncfusion.UI.Xaml.Calendar), which this project's XAML uses and
// no first-commit folder defines: a WinUI CalendarDatePicker with a nullable
// SelectedDate, date range, smallest display mode and an optional clear button.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;

namespace Syncfusion.UI.Xaml.Calendar;

public class SfCalendarDatePicker : Control
{
    public static readonly DependencyProperty SelectedDateProperty = Register(nameof(SelectedDate), typeof(DateTimeOffset?), null);
    public static readonly DependencyProperty MinDateProperty = Register(nameof(MinDate), typeof(DateTimeOffset), new DateTimeOffset(new DateTime(1920, 1, 1)));
    public static readonly DependencyProperty MaxDateProperty = Register(nameof(MaxDate), typeof(DateTimeOffset), new DateTimeOffset(new DateTime(2100, 12, 31)));
    public static readonly DependencyProperty AllowNullProperty = Register(nameof(AllowNull), typeof(bool), true);
    public static readonly DependencyProperty ShowClearButtonProperty = Register(nameof(ShowClearButton), typeof(bool), false);
    public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object), null);
    public static readonly DependencyProperty PlaceholderTextProperty = Register(nameof(PlaceholderText), typeof(string), null);
    public static readonly DependencyProperty DisplayDateFormatProperty = Register(nameof(DisplayDateFormat), typeof(string), "d");
    public static readonly DependencyProperty MinDisplayModeProperty = Register(nameof(MinDisplayMode), typeof(CalendarDisplayMode), CalendarDisplayMode.Month);
    public static readonly DependencyProperty DropDownPlacementProperty = Register(nameof(DropDownPlacement), typeof(FlyoutPlacementMode), FlyoutPlacementMode.Auto);

    private CalendarDatePicker _picker;
    private Button _clearButton;
    private bool _updating;

    public SfCalendarDatePicker()
    {
        Template = (ControlTemplate)XamlReader.Load(
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
            "<Grid><Grid.ColumnDefinitions><ColumnDefinition Width=\"*\"/><ColumnDefinition Width=\"Auto\"/></Grid.ColumnDefinitions>" +
            "<CalendarDatePicker x:Name=\"PART_Picker\" HorizontalAlignment=\"Stretch\"/>" +
            "<Button x:Name=\"PART_Clear\" Grid.Column=\"1\" VerticalAlignment=\"Bottom\" Content=\"&#xE711;\" FontFamily=\"Segoe Fluent Icons,Segoe MDL2 Assets\"/>" +
            "</Grid></ControlTemplate>");
    }

    public DateTimeOffset? SelectedDate
    {
        get => (DateTimeOffset?)GetValue(SelectedDateProperty);
        set => SetValue(SelectedDateProperty, value);
    }

    public DateTimeOffset MinDate
    {
        get => (DateTimeOffset)GetValue(MinDateProperty);
        set => SetValue(MinDateProperty, value);
    }

    public DateTimeOffset MaxDate
    {
        get => (DateTimeOffset)GetValue(MaxDateProperty);
        set => SetValue(MaxDateProperty, value);
    }

    /// <summary>Without AllowNull the date cannot be cleared.</summary>
    public bool AllowNull
    {
        get => (bool)GetValue(AllowNullProperty);
        set => SetValue(AllowNullProperty, value);
    }

    public bool ShowClearButton
    {
        get => (bool)GetValue(ShowClearButtonProperty);
        set => SetValue(ShowClearButtonProperty, value);
    }

    public object Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public string PlaceholderText
    {
        get => (string)GetValue(PlaceholderTextProperty);
        set => SetValue(PlaceholderTextProperty, value);
    }

    /// <summary>The .NET date format of the library's text field; the WinUI picker shows the short date.</summary>
    public string DisplayDateFormat
    {
        get => (string)GetValue(DisplayDateFormatProperty);
        set => SetValue(DisplayDateFormatProperty, value);
    }

    /// <summary>The view the drop-down opens in: Month shows days, Year months, Decade years.</summary>
    public CalendarDisplayMode MinDisplayMode
    {
        get => (CalendarDisplayMode)GetValue(MinDisplayModeProperty);
        set => SetValue(MinDisplayModeProperty, value);
    }

    /// <summary>
    /// This stub stores the value but never reads it, so the drop-down opens wherever the WinUI
    /// CalendarDatePicker puts it; in the library this property sets where the drop-down opens.
    /// </summary>
    public FlyoutPlacementMode DropDownPlacement
    {
        get => (FlyoutPlacementMode)GetValue(DropDownPlacementProperty);
        set => SetValue(DropDownPlacementProperty, value);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (_picker is not null)
        {
            _picker.DateChanged -= OnDateChanged;
        }

        if (_clearButton is not null)
        {
            _clearButton.Click -= OnClearClick;
        }

        _picker = GetTemplateChild("PART_Picker") as CalendarDatePicker;
        _clearButton = GetTemplateChild("PART_Clear") as Button;
        if (_picker is not null)
        {
            _picker.DateChanged += OnDateChanged;
        }

        if (_clearButton is not null)
        {
            _clearButton.Click += OnClearClick;
        }

        UpdatePicker();
    }

    private static DependencyProperty Register(string name, Type type, object defaultValue)
    {
        return DependencyProperty.Register(name, type, typeof(SfCalendarDatePicker),
            new PropertyMetadata(defaultValue, (d, _) => ((SfCalendarDatePicker)d).UpdatePicker()));
    }

    private void OnDateChanged(CalendarDatePicker sender, CalendarDatePickerDateChangedEventArgs args)
    {
        if (_updating)
        {
            return;
        }

        if (args.NewDate is null && !AllowNull)
        {
            UpdatePicker();
            return;
        }

        SelectedDate = args.NewDate is { } date
            ? new DateTimeOffset(Math.Clamp(date.Ticks, MinDate.Ticks, MaxDate.Ticks), date.Offset)
            : null;
    }

    private void OnClearClick(object sender, RoutedEventArgs e)
    {
        if (AllowNull)
        {
            SelectedDate = null;
        }
    }

    private void UpdatePicker()
    {
        if (_picker is null)
        {
            return;
        }

        _updating = true;
        try
        {
            _picker.Header = Header;
            _picker.PlaceholderText = PlaceholderText ?? string.Empty;
            _picker.MinDate = MinDate;
            _picker.MaxDate = MaxDate;
            _picker.Date = SelectedDate;
            // Only the view the drop-down opens in is set here, so the user can still go down to
            // single days. The library's MinDisplayMode also keeps the user from selecting below
            // that view. Century opens as Decade because the WinUI calendar has no century view.
            _picker.DisplayMode = MinDisplayMode switch
            {
                CalendarDisplayMode.Year => CalendarViewDisplayMode.Year,
                CalendarDisplayMode.Decade or CalendarDisplayMode.Century => CalendarViewDisplayMode.Decade,
                _ => CalendarViewDisplayMode.Month
            };
            if (_clearButton is not null)
            {
                _clearButton.Visibility = ShowClearButton && AllowNull && SelectedDate is not null ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        finally
        {
            _updating = false;
        }
    }
}
