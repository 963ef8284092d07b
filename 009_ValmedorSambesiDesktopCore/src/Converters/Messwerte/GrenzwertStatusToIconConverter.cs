/*
 * Maps each EGrenzwertStatus to a glyph string for an icon text; null, other types and unlisted
 * status values give string.Empty.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using System;

namespace Valmedor.SambesiDesktop.Core.Converters.Messwerte
{
    public class GrenzwertStatusToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is not EGrenzwertStatus grenzwertStatus)
            {
                return string.Empty;
            }

            // Direction picks the glyph, not severity: GrenzwertMaxUeberschritten and
            // GrenzwertWarnungMaxUeberschritten share one glyph, and the two Min states share
            // another. GrenzwertStatusToIconColorConverter maps warnings and violations to
            // different colour resources.
            return grenzwertStatus switch
            {
                EGrenzwertStatus.MessungImGrenzbereich => "\uf00c",
                EGrenzwertStatus.GrenzwertMaxUeberschritten => "\uf062",
                EGrenzwertStatus.GrenzwertMinUnterschritten => "\uf063",
                EGrenzwertStatus.GrenzwertWarnungMaxUeberschritten => "\uf062",
                EGrenzwertStatus.GrenzwertWarnungMinUnterschritten => "\uf063",
                _ => string.Empty
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
