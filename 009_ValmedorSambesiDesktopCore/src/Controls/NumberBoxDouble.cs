using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// A number box for a plain number (sibling of NumberBoxBetrag and NumberBoxMesswert): Wert is its value, null
/// while the box is empty.
/// </summary>
public class NumberBoxDouble : NumberBox
{
    public static readonly DependencyProperty WertProperty =
        DependencyProperty.Register(nameof(Wert), typeof(double?), typeof(NumberBoxDouble), new PropertyMetadata(null, OnWertChanged));

    public NumberBoxDouble()
    {
        ValueChanged += (_, args) => Wert = double.IsNaN(args.NewValue) ? null : args.NewValue;
    }

    public double? Wert
    {
        get => (double?)GetValue(WertProperty);
        set => SetValue(WertProperty, value);
    }

    private static void OnWertChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var numberBox = (NumberBoxDouble)d;
        var value = (double?)e.NewValue ?? double.NaN;
        if (!numberBox.Value.Equals(value))
        {
            numberBox.Value = value;
        }
    }
}
