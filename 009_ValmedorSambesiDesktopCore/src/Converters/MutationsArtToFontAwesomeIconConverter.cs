/*
 * Turns an EMutationsArt into a glyph string that marks a change as added, updated or deleted;
 * non-enum input and unmapped values give string.Empty.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Mutationen;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters
{
    public class MutationsArtToFontAwesomeIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is not EMutationsArt mutationsArt)
            {
                return string.Empty;
            }

            // Only Add, Update and Delete have glyphs; any other value, including a number cast to
            // the enum, falls to the discard arm.
            return mutationsArt switch
            {
                EMutationsArt.Add => "\uf067",
                EMutationsArt.Update => "\uf304",
                EMutationsArt.Delete => "\uf2ed",
                _ => string.Empty
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
