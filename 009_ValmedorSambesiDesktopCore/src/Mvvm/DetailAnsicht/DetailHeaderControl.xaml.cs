/*
 * Displays a detail-view header whose title, subtitle, glyph and icon font are dependency
 * properties, with the subtitle and node id also forwarded to the view-model taken from the
 * DataContext. When no such view-model is present, those setters only store the value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public sealed partial class DetailHeaderControl : UserControl
{
    public DetailHeaderControl()
    {
        InitializeComponent();
    }

    #region ViewModel

    /// <summary>
    /// Null when the DataContext is missing or of another type, so each use has to check for null.
    /// </summary>
    public DetailHeaderControlVm ViewModel => DataContext as DetailHeaderControlVm;

    #endregion

    #region Dependency Properties

    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
        nameof(Title), typeof(string), typeof(DetailHeaderControl), new(null));

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty SubTitleProperty = DependencyProperty.Register(
        nameof(SubTitle), typeof(string), typeof(DetailHeaderControl), new(null));

    public string SubTitle
    {
        get => (string)GetValue(SubTitleProperty);
        set
        {
            SetValue(SubTitleProperty, value);

            // Writing a subtitle, even a null or empty one, marks it visible on the view-model.
            if (ViewModel is { } vm)
            {
                vm.SubTitle = value;
                vm.SubTitleVisibility = Visibility.Visible;
            }
        }
    }

    public static readonly DependencyProperty AnlageKnotenIdProperty = DependencyProperty.Register(
        nameof(AnlageKnotenId), typeof(int?), typeof(DetailHeaderControl), new(null));

    public int? AnlageKnotenId
    {
        get => (int?)GetValue(AnlageKnotenIdProperty);
        set
        {
            SetValue(AnlageKnotenIdProperty, value);

            // Hands the id, null included, to the view-model so it loads the matching number and
            // description.
            ViewModel?.LoadAnlageKnotenNummerBezeichnung(value);
        }
    }

    public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(
        nameof(Glyph), typeof(string), typeof(DetailHeaderControl), new(null));

    public string Glyph
    {
        get => (string)GetValue(GlyphProperty);
        set => SetValue(GlyphProperty, value);
    }

    /// <summary>
    /// The default is read once from the application resources when the type is initialized; a
    /// missing key or a value that is not a FontFamily leaves the default null.
    /// </summary>
    public static readonly DependencyProperty IconFontFamilyProperty =
        DependencyProperty.Register(nameof(IconFontFamily), typeof(FontFamily), typeof(DetailHeaderControl),
            new(Application.Current.Resources["FontAwesomeIconFont"] as FontFamily));

    public FontFamily IconFontFamily
    {
        get => (FontFamily)GetValue(IconFontFamilyProperty);
        set => SetValue(IconFontFamilyProperty, value);
    }
    #endregion
}
