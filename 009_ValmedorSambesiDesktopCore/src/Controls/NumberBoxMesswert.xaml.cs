/*
 * A WinUI user control that holds a measured value as a nullable double, along with a header, unit
 * text, read-only flag, numeric range, a null-allowance flag and a unit column width. Each setting
 * is a dependency property, so bindings and styles can set and read it. The CLR properties only
 * wrap GetValue and SetValue. Header is a second name for HeaderText.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls;

public partial class NumberBoxMesswert : UserControl
{
    /// <summary>
    /// The type is double? but the default is 0d, so a new control holds 0 rather than null, even
    /// though AllowNull defaults to true.
    /// </summary>
    public static readonly DependencyProperty WertProperty =
        DependencyProperty.Register(nameof(Wert), typeof(double?), typeof(NumberBoxMesswert), new PropertyMetadata(0d));

    public static readonly DependencyProperty HeaderTextProperty =
        DependencyProperty.Register(nameof(HeaderText), typeof(string), typeof(NumberBoxMesswert),
            new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty EinheitTextProperty =
        DependencyProperty.Register(nameof(EinheitText), typeof(string), typeof(NumberBoxMesswert),
            new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty IsWertReadOnlyProperty =
        DependencyProperty.Register(nameof(IsWertReadOnly), typeof(bool), typeof(NumberBoxMesswert),
            new PropertyMetadata(false));

    /// <summary>
    /// Together with MaximumProperty, the default range runs from -99999999.999 to 99999999.999
    /// until a caller sets other bounds.
    /// </summary>
    public static readonly DependencyProperty MinimumProperty =
        DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(NumberBoxMesswert),
            new PropertyMetadata(-99999999.999d));

    public static readonly DependencyProperty MaximumProperty =
        DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(NumberBoxMesswert),
            new PropertyMetadata(99999999.999d));

    public static readonly DependencyProperty AllowNullProperty =
        DependencyProperty.Register(nameof(AllowNull), typeof(bool), typeof(NumberBoxMesswert),
            new PropertyMetadata(true));

    /// <summary>
    /// GridLength.Auto sizes the column to its content unless a fixed or star width is given.
    /// </summary>
    public static readonly DependencyProperty EinheitWidthProperty =
        DependencyProperty.Register(nameof(EinheitWidth), typeof(GridLength), typeof(NumberBoxMesswert),
            new PropertyMetadata(GridLength.Auto));

    public NumberBoxMesswert()
    {
        // Loads the markup half of this partial class and must run before any named element from
        // it is touched.
        InitializeComponent();
    }

    public double? Wert
    {
        // The cast accepts both null and a boxed double, including the 0d default.
        get => (double?)GetValue(WertProperty);
        set => SetValue(WertProperty, value);
    }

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
        // Writes HeaderTextProperty, so setting either name raises the same property change.
        set => HeaderText = value;
    }

    public string EinheitText
    {
        get => (string)GetValue(EinheitTextProperty);
        set => SetValue(EinheitTextProperty, value);
    }

    public bool IsWertReadOnly
    {
        get => (bool)GetValue(IsWertReadOnlyProperty);
        set => SetValue(IsWertReadOnlyProperty, value);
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

    public bool AllowNull
    {
        get => (bool)GetValue(AllowNullProperty);
        set => SetValue(AllowNullProperty, value);
    }

    public GridLength EinheitWidth
    {
        get => (GridLength)GetValue(EinheitWidthProperty);
        set => SetValue(EinheitWidthProperty, value);
    }
}
