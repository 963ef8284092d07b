/*
 * Maps a node of the Anlagenliste to an icon font key by delegating to the two static type
 * converters; any value that is not an AnlageKnotenListDto gives an empty string.
 */
using System;

using Microsoft.UI.Xaml.Data;

using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class AnlageKnotenListDtoToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not AnlageKnotenListDto treeDto)
        {
            return string.Empty;
        }

        // Both conditions must hold, so an Anlage node without an AnlagenTypId falls back to its
        // node-type icon, the generic Anlage key.
        return treeDto is { AnlageKnotenTypId: EAnlagenKnotenTyp.Anlage, AnlagenTypId: not null }
            ? AnlagenTypToIconConverter.Convert(treeDto.AnlagenTypId.GetValueOrDefault())
            : AnlagenKnotenTypToIconConverter.Convert(treeDto.AnlageKnotenTypId);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
