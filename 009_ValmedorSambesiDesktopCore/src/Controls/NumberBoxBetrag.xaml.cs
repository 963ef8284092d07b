/*
 * A user control for entering an amount with a header and a unit label, whose settings are held in
 * dependency properties so they can be bound and styled. The CLR properties only read and write
 * those stores. The Header and Decimals aliases and the two read-only flags map onto them without
 * storing anything of their own.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace Valmedor.SambesiDesktop.Core.Controls;

public partial class NumberBoxBetrag : UserControl
{
    /// <summary>
    /// Registered as a nullable double with a boxed 0 as default, so an unset control reads 0, not
    /// null.
    /// </summary>
    public static readonly DependencyProperty BetragProperty = DependencyProperty.Register(nameof(Betrag), typeof(double?), typeof(NumberBoxBetrag), new PropertyMetadata(0d));
    public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(nameof(HeaderText), typeof(string), typeof(NumberBoxBetrag), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty EinheitTextProperty = DependencyProperty.Register(nameof(EinheitText), typeof(string), typeof(NumberBoxBetrag), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty IsBetragReadOnlyProperty = DependencyProperty.Register(nameof(IsBetragReadOnly), typeof(bool), typeof(NumberBoxBetrag), new PropertyMetadata(false));
    public static readonly DependencyProperty MitZweiNachkommastellenProperty = DependencyProperty.Register(nameof(MitZweiNachkommastellen), typeof(bool), typeof(NumberBoxBetrag), new PropertyMetadata(false));
    public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(NumberBoxBetrag), new PropertyMetadata(0d));
    /// <summary>
    /// The default upper bound is Int32.MaxValue as a double, that is 2147483647.
    /// </summary>
    public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(NumberBoxBetrag), new PropertyMetadata((double)Int32.MaxValue));
    /// <summary>
    /// Minimum, Maximum and AllowNull are only stored here; nothing in this class checks Betrag
    /// against them.
    /// </summary>
    public static readonly DependencyProperty AllowNullProperty = DependencyProperty.Register(nameof(AllowNull), typeof(bool), typeof(NumberBoxBetrag), new PropertyMetadata(false));
    public static readonly DependencyProperty EinheitWidthProperty = DependencyProperty.Register(nameof(EinheitWidth), typeof(GridLength), typeof(NumberBoxBetrag), new PropertyMetadata(GridLength.Auto));

    public NumberBoxBetrag()
    {
        // Loads the XAML half of this partial class, so it must run before any named element from
        // that markup is used.
        InitializeComponent();
    }

    public double? Betrag
    {
        get => (double?)GetValue(BetragProperty);
        set => SetValue(BetragProperty, value);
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
        // Writing Header sets the HeaderText dependency property, so bindings on either name see
        // the same value.
        set => HeaderText = value;
    }

    public string EinheitText
    {
        get => (string)GetValue(EinheitTextProperty);
        set => SetValue(EinheitTextProperty, value);
    }

    public bool IsBetragReadOnly
    {
        get => (bool)GetValue(IsBetragReadOnlyProperty);
        set => SetValue(IsBetragReadOnlyProperty, value);
    }

    public bool MitZweiNachkommastellen
    {
        get => (bool)GetValue(MitZweiNachkommastellenProperty);
        set => SetValue(MitZweiNachkommastellenProperty, value);
    }

    /// <summary>
    /// The decimal places as a number (MitZweiNachkommastellen): above 0 shows two (N2), 0 shows none (N0).
    /// </summary>
    public int Decimals
    {
        get => MitZweiNachkommastellen ? 2 : 0;
        // Any positive count turns two places on, so setting 3 reads back as 2, while setting 0 or
        // a negative count reads back as 0.
        set => MitZweiNachkommastellen = value > 0;
    }

    /// <summary>
    /// Computed on every read from the two stored flags, and this class raises no change notice for
    /// it. For example, read-only true with two places gives true here and false on the next line.
    /// </summary>
    public bool IsBetragReadOnlyMitZweiNachkommastellen => IsBetragReadOnly && MitZweiNachkommastellen;

    public bool IsBetragReadOnlyOhneNachkommastellen => IsBetragReadOnly && !MitZweiNachkommastellen;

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
