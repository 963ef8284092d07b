/*
 * Maps a document's EDokumentVerwendungszweck to an icon glyph; null, other types and unlisted
 * purposes get DefaultVerwendungszweckIcon.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiDesktop.Core.IconFonts;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class VerwendungszweckToIconConverter : IValueConverter
{
    private const string DefaultVerwendungszweckIcon = "";

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not EDokumentVerwendungszweck dokumentVerwendungszweck)
        {
            return DefaultVerwendungszweckIcon;
        }

        // Seven purposes use inline glyph literals, while VorlageErsatzteile reuses
        // SambesiIconFontKeys.Ersatzteile, so its glyph follows that shared key.
        return dokumentVerwendungszweck switch
        {
            EDokumentVerwendungszweck.Equipment => "\uf013",
            EDokumentVerwendungszweck.Ersatzteil => "\uf303",
            EDokumentVerwendungszweck.Sticker => "\uf058",
            EDokumentVerwendungszweck.Zeichnung => "\uf132",
            EDokumentVerwendungszweck.Vorlage => "\uf0e3",
            EDokumentVerwendungszweck.VorlageEquipment => "\ue46e",
            EDokumentVerwendungszweck.VorlageMessung => "\ue201",
            EDokumentVerwendungszweck.VorlageErsatzteile => SambesiIconFontKeys.Ersatzteile,
            _ => DefaultVerwendungszweckIcon
        };
    }

    /// <summary>
    /// ConvertBack is an explicit interface implementation, so it can be called only through an
    /// IValueConverter reference and not on VerwendungszweckToIconConverter itself.
    /// </summary>
    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
