/*
 * A header control with two bindable texts, the Bereich and the Aktion; the XAML part lays them
 * out, and this class only registers the dependency properties and their wrappers.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

/// <summary>
/// The header line above a list: the area (Bereich) and the screen within it (Aktion), e.g. "Instandhaltung > Dienste".
/// </summary>
public sealed partial class KopfzeileAnzeige : UserControl
{
    /// <summary>
    /// Both properties default to an empty string, so the header shows nothing until a view binds
    /// or sets them.
    /// </summary>
    public static readonly DependencyProperty BereichTextProperty =
        DependencyProperty.Register(nameof(BereichText), typeof(string), typeof(KopfzeileAnzeige), new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty AktionTextProperty =
        DependencyProperty.Register(nameof(AktionText), typeof(string), typeof(KopfzeileAnzeige), new PropertyMetadata(string.Empty));

    public KopfzeileAnzeige()
    {
        InitializeComponent();
    }

    public string BereichText
    {
        // The wrappers go through GetValue and SetValue, so bindings and direct assignments reach
        // the same value.
        get => (string)GetValue(BereichTextProperty);
        set => SetValue(BereichTextProperty, value);
    }

    public string AktionText
    {
        get => (string)GetValue(AktionTextProperty);
        set => SetValue(AktionTextProperty, value);
    }
}
