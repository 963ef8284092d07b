using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Helper;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// A text box that drops non-printable characters (e.g. from pasted text) as they are entered; line breaks stay
/// when the box accepts returns. With AllowedCharacters set, only those characters are kept.
/// </summary>
public class TextBoxValidCharactersOnly : TextBox
{
    public static readonly DependencyProperty AllowedCharactersProperty =
        DependencyProperty.Register(nameof(AllowedCharacters), typeof(string), typeof(TextBoxValidCharactersOnly), new PropertyMetadata(null));

    public static readonly DependencyProperty AllowPasswordRevealProperty =
        DependencyProperty.Register(nameof(AllowPasswordReveal), typeof(bool), typeof(TextBoxValidCharactersOnly), new PropertyMetadata(false));

    public TextBoxValidCharactersOnly()
    {
        TextChanging += OnTextChanging;
    }

    public string? AllowedCharacters
    {
        get => (string?)GetValue(AllowedCharactersProperty);
        set => SetValue(AllowedCharactersProperty, value);
    }

    /// <summary>
    /// The box always shows its text as typed, so there is nothing to reveal; false is what the views set.
    /// </summary>
    public bool AllowPasswordReveal
    {
        get => (bool)GetValue(AllowPasswordRevealProperty);
        set => SetValue(AllowPasswordRevealProperty, value);
    }

    private void OnTextChanging(TextBox sender, TextBoxTextChangingEventArgs args)
    {
        var valid = FilterText(Text, AcceptsReturn, AllowedCharacters);
        if (valid == Text)
        {
            return;
        }

        var selectionStart = SelectionStart;
        Text = valid;
        SelectionStart = Math.Min(selectionStart, valid.Length);
    }

    /// <summary>
    /// Removes non-printable characters (keeping line breaks when allowed) and, with allowed characters given, every
    /// other character. Leading and trailing spaces stay so typing is not disturbed.
    /// </summary>
    public static string FilterText(string text, bool acceptsReturn, string? allowedCharacters)
    {
        var filtered = new string(text.Where(c =>
            (!char.IsControl(c) || (acceptsReturn && (c == '\r' || c == '\n')))
            && char.GetUnicodeCategory(c) is not (System.Globalization.UnicodeCategory.Format or System.Globalization.UnicodeCategory.PrivateUse
                or System.Globalization.UnicodeCategory.Surrogate or System.Globalization.UnicodeCategory.OtherNotAssigned)
            && (string.IsNullOrEmpty(allowedCharacters) || allowedCharacters.Contains(c))).ToArray());
        return filtered;
    }
}
