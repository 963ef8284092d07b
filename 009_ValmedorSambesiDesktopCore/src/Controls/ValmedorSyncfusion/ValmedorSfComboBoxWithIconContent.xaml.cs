#pragma warning disable 1591

namespace Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion
{
    /// <summary>
    /// ValmedorSfComboBoxWithIconContent
    /// </summary>
    public sealed partial class ValmedorSfComboBoxWithIconContent : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public ValmedorSfComboBoxWithIconContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FontFamily Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty FontFamilyProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(FontFamily),
                typeof(global::Microsoft.UI.Xaml.Media.FontFamily),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfComboBoxWithIconContent),
                new global::Microsoft.UI.Xaml.PropertyMetadata((global::Microsoft.UI.Xaml.Application.Current.Resources["SambesiIconFont"] as global::Microsoft.UI.Xaml.Media.FontFamily))
            );

        /// <summary>
        /// Gets or sets the font family of the icon.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.FontFamily FontFamily
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Media.FontFamily)GetValue(FontFamilyProperty);
            }
            set
            {
                SetValue(FontFamilyProperty, value);
            }
        }
        /// <summary>
        /// Glyph Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty GlyphProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(Glyph),
                typeof(string),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfComboBoxWithIconContent),
                new global::Microsoft.UI.Xaml.PropertyMetadata(string.Empty)
            );

        /// <summary>
        /// Gets or sets the icon glyph.
        /// </summary>
        public string Glyph
        {
            get
            {
                return (string)GetValue(GlyphProperty);
            }
            set
            {
                SetValue(GlyphProperty, value);
            }
        }
        /// <summary>
        /// GlyphForeground Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty GlyphForegroundProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(GlyphForeground),
                typeof(global::Microsoft.UI.Xaml.Media.SolidColorBrush),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfComboBoxWithIconContent),
                new global::Microsoft.UI.Xaml.PropertyMetadata(null)
            );

        /// <summary>
        /// Gets or sets the brush of the icon glyph.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.SolidColorBrush GlyphForeground
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Media.SolidColorBrush)GetValue(GlyphForegroundProperty);
            }
            set
            {
                SetValue(GlyphForegroundProperty, value);
            }
        }
        /// <summary>
        /// Text Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty TextProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                nameof(Text),
                typeof(string),
                typeof(global::Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion.ValmedorSfComboBoxWithIconContent),
                new global::Microsoft.UI.Xaml.PropertyMetadata(string.Empty)
            );

        /// <summary>
        /// Gets or sets the text shown beside the icon.
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }
    }
}
