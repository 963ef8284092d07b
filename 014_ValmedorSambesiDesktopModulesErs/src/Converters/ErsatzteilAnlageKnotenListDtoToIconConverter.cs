/*
 * Picks the icon for one plant-node entry in the spare-part list during a XAML binding. An Anlage
 * node with a plant type set gets its plant-type icon; any other node gets its node-type icon.
 */
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Converters;
using System;
using System.Text;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Converters;

public class ErsatzteilAnlageKnotenListDtoToIconConverter : IValueConverter
{

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        
        // Null or any other object type yields an empty string rather than an icon.
        if (value is not ErsatzteilAnlageKnotenListDto dto)
            return string.Empty;
        return (dto is { AnlageKnotenTypId: EAnlagenKnotenTyp.Anlage, AnlagenTypId: { } anlagenTyp }) 
            ? AnlagenTypToIconConverter.Convert(anlagenTyp) 
            : AnlagenKnotenTypToIconConverter.Convert(dto.AnlageKnotenTypId);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
