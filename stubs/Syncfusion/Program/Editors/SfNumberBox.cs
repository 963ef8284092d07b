// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Editors.SfNumberBox: a WinUI NumberBox with a nullable Value,
// Minimum/Maximum, AllowNull and a .NET CustomFormat ("N2" shows two decimals, "N0" none).
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Windows.Globalization.NumberFormatting;

namespace Syncfusion.UI.Xaml.Editors;

/// <summary>
/// Hosts a WinUI NumberBox. Every property change pushes all values to it through UpdateNumberBox,
/// whose _updating flag keeps the echoed ValueChanged from writing back. A user edit comes back
/// clamped to Minimum and Maximum, or, when the box is emptied, as null or a restore of the last
/// value.
/// </summary>
public class SfNumberBox : Control
{
    public static readonly DependencyProperty ValueProperty = Register(nameof(Value), typeof(double?), null);
    public static readonly DependencyProperty MinimumProperty = Register(nameof(Minimum), typeof(double), double.MinValue);
    public static readonly DependencyProperty MaximumProperty = Register(nameof(Maximum), typeof(double), double.MaxValue);
    public static readonly DependencyProperty AllowNullProperty = Register(nameof(AllowNull), typeof(bool), true);
    public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object), null);
    public static readonly DependencyProperty CustomFormatProperty = Register(nameof(CustomFormat), typeof(string), null);

    private NumberBox _numberBox;
    private bool _updating;

    public SfNumberBox()
    {
        Template = (ControlTemplate)XamlReader.Load(
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
            "<NumberBox x:Name=\"PART_NumberBox\"/></ControlTemplate>");
    }

    public double? Value
    {
        get => (double?)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public double Minimum
    {
        get => (double)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    public double Maximum
    {
        get => (double)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    /// <summary>Without AllowNull an emptied box goes back to its last value.</summary>
    public bool AllowNull
    {
        get => (bool)GetValue(AllowNullProperty);
        set => SetValue(AllowNullProperty, value);
    }

    public object Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    /// <summary>A .NET numeric format; "N" or "F" with a digit count sets the shown decimals.</summary>
    public string CustomFormat
    {
        get => (string)GetValue(CustomFormatProperty);
        set => SetValue(CustomFormatProperty, value);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (_numberBox is not null)
        {
            _numberBox.ValueChanged -= OnNumberBoxValueChanged;
        }

        _numberBox = GetTemplateChild("PART_NumberBox") as NumberBox;
        if (_numberBox is not null)
        {
            _numberBox.ValueChanged += OnNumberBoxValueChanged;
        }

        UpdateNumberBox();
    }

    private static DependencyProperty Register(string name, Type type, object defaultValue)
    {
        return DependencyProperty.Register(name, type, typeof(SfNumberBox),
            new PropertyMetadata(defaultValue, (d, _) => ((SfNumberBox)d).UpdateNumberBox()));
    }

    private void OnNumberBoxValueChanged(NumberBox sender, NumberBoxValueChangedEventArgs args)
    {
        if (_updating)
        {
            return;
        }

        if (double.IsNaN(args.NewValue))
        {
            if (AllowNull)
            {
                Value = null;
            }
            else
            {
                UpdateNumberBox();
            }
            return;
        }

        Value = Math.Clamp(args.NewValue, Minimum, Maximum);
    }

    private void UpdateNumberBox()
    {
        if (_numberBox is null)
        {
            return;
        }

        _updating = true;
        try
        {
            _numberBox.Header = Header;
            _numberBox.Minimum = Minimum;
            _numberBox.Maximum = Maximum;
            _numberBox.Value = Value ?? double.NaN;
            // Only "N" or "F" followed by digits is honoured here, and any other format, such as
            // "C2" or a bare "N", leaves no formatter; Syncfusion's SfNumberBox applies other .NET
            // numeric format strings too.
            var match = Regex.Match(CustomFormat ?? string.Empty, @"^[NnFf](\d+)$");
            _numberBox.NumberFormatter = match.Success
                ? new DecimalFormatter
                {
                    FractionDigits = int.Parse(match.Groups[1].Value),
                    IsGrouped = char.ToUpperInvariant(CustomFormat[0]) == 'N',
                    NumberRounder = new IncrementNumberRounder { Increment = Math.Pow(10, -int.Parse(match.Groups[1].Value)), RoundingAlgorithm = RoundingAlgorithm.RoundHalfAwayFromZero }
                }
                : null;
        }
        finally
        {
            _updating = false;
        }
    }
}
