/*
 * Lazily loads and caches the theme resource dictionaries for the radial and linear gauges. Each
 * property builds its ResourceDictionary from a packaged XAML theme file on first read. It then
 * returns that same instance on every later read, so each file is loaded once per process rather
 * than once per control.
 */
using System;
using Windows.Foundation;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Data;

namespace Syncfusion.UI.Xaml.Gauges
{
    internal static class GaugeDictionaries
    {
        private static ResourceDictionary radialGaugeDictionary;
        private static ResourceDictionary linearGaugeDictionary;

        internal static ResourceDictionary RadialGaugeDictionary
        {
            get
            {
                if (radialGaugeDictionary == null)
                {
                    // Assigning Source makes the dictionary load its entries from the radial gauge
                    // theme file in the Syncfusion.Gauge.WinUI package.
                    radialGaugeDictionary = new ResourceDictionary() { Source = new Uri("ms-appx:///Syncfusion.Gauge.WinUI/Themes/sfradialgauge.xaml", UriKind.RelativeOrAbsolute) };
                }

                return radialGaugeDictionary;
            }
        }

        internal static ResourceDictionary LinearGaugeDictionary
        {
            get
            {
                if (linearGaugeDictionary == null)
                {
                    // Same lazy pattern as the radial dictionary, but it loads the linear gauge
                    // theme file instead.
                    linearGaugeDictionary = new ResourceDictionary() { Source = new Uri("ms-appx:///Syncfusion.Gauge.WinUI/Themes/sflineargauge.xaml", UriKind.RelativeOrAbsolute) };
                }

                return linearGaugeDictionary;
            }
        }
    }
}
