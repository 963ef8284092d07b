/*
 * Picks the icon brush for a mutation kind by looking up a named brush resource for each
 * EMutationsArt, with a transparent SolidColorBrush as the fallback for non-enum or unmapped
 * input.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Mutationen;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class MutationsArtToIconForegroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var defaultBrush = new SolidColorBrush(Colors.Transparent);

            if (value is not EMutationsArt mutationsArt)
            {
                return defaultBrush;
            }

            // Resources go to the binding as they are stored, with no cast or wrapping, unlike
            // GrenzwertStatusToIconColorConverter, which builds new brushes from Colors. The
            // resource object under each key is what the binding receives.
            return mutationsArt switch
            {
                EMutationsArt.Add => Application.Current.Resources["SambesiAddColorBrush"],
                EMutationsArt.Update => Application.Current.Resources["SambesiEditColorBrush"],
                EMutationsArt.Delete => Application.Current.Resources["SambesiDeleteColorBrush"],
                _ => defaultBrush
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
