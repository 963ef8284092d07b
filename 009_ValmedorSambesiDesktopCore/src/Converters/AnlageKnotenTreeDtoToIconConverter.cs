/*
 * Applies the same icon choice as the Anlagenliste converter to AnlageKnotenTreeDto nodes of the
 * Anlagenverwaltung tree; any other value yields an empty string.
 */
using System;

using Microsoft.UI.Xaml.Data;

using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class AnlageKnotenTreeDtoToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is not AnlageKnotenTreeDto treeDto)
        {
            return string.Empty;
        }

        // A Komponente node, or an Anlage with no AnlagenTypId, gets its node-type icon; only a
        // typed Anlage, e.g. a Skilift, gets the type icon.
        return treeDto is { AnlageKnotenTypId: EAnlagenKnotenTyp.Anlage, AnlagenTypId: not null }
            ? AnlagenTypToIconConverter.Convert(treeDto.AnlagenTypId.GetValueOrDefault())
            : AnlagenKnotenTypToIconConverter.Convert(treeDto.AnlageKnotenTypId);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
