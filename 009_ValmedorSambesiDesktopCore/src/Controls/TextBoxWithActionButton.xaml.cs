/*
 * A text box control with an action button that hands the entered text to the system launcher as a
 * URI. On click, the integer action value picks the scheme prefix: 1 and 2 use "tel:", 3 uses
 * "mailto:", and 4 adds no prefix. Text and the action are dependency properties, so XAML can set
 * or bind them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls;

public partial class TextBoxWithActionButton
{
    public TextBoxWithActionButton()
    {
        Width = 350;
        InitializeComponent();
    }
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public int ETextBoxAction
    {
        get => (int)GetValue(ETextBoxActionProperty);
        set => SetValue(ETextBoxActionProperty, value);
    }

    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextBoxWithActionButton),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ETextBoxActionProperty =
        DependencyProperty.Register(nameof(ETextBoxAction), typeof(int),
            typeof(TextBoxWithActionButton), null);

    private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
    {
        switch (ETextBoxAction)
        {
            case 1:
            case 2:
                LaunchUriWithPrefixAsync("tel:");
                break;
            case 3:
                LaunchUriWithPrefixAsync("mailto:");
                break;
            case 4:
                LaunchUriWithPrefixAsync(string.Empty);
                break;
            default:
                // An action that was never set reads as the int default 0, so clicking throws
                // here.
                throw new ArgumentOutOfRangeException();
        }
    }

    private async void LaunchUriWithPrefixAsync(string prefix)
    {
        // Text that forms no absolute URI is ignored; for example, action 4 with "example"
        // launches nothing.
        if (Uri.TryCreate(prefix + Text, UriKind.Absolute, out var uri))
            await Launcher.LaunchUriAsync(uri);
    }

    /// <summary>
    /// Keeps 45 units of Width for the button, so the default width of 350 leaves 305.
    /// </summary>
    [SuppressMessage("Performance", "CA1822:Member als statisch kennzeichnen", Justification = "<Ausstehend>")]
    private double GetTextBoxWidth() => Width - 45;
}
