/*
 * Turns an equipment tree node into an icon font key for XAML bindings, and works one way only
 * because ConvertBack throws. Convert first checks that the bound value is an AnlageKnotenTreeDto,
 * then picks one of two lookups. A node of type Anlage that has a plant type id is mapped by that
 * numeric id. Every other node is mapped by its node type. Unknown ids and types fall back to a
 * default key instead of failing.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class AnlageTypToIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Any other bound value, null included, yields the generic Anlage key.
        if(value is not AnlageKnotenTreeDto menu)
            return SambesiIconFontKeys.Anlage;

        // Only an Anlage node with a set AnlagenTypId uses the detailed plant-type icon; an Anlage
        // node without one drops through to the node-type lookup below.
        if(menu.AnlageKnotenTypId == EAnlagenKnotenTyp.Anlage)
        {
            if(menu.AnlagenTypId.HasValue)
                return GetAnlagenIcon((int)menu.AnlagenTypId);
        }

        return GetAnlagenKnotenIcon(menu.AnlageKnotenTypId);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language
    ) => throw new NotImplementedException();

    /// <summary>
    /// Anlage itself has no arm here, so an Anlage node without a type id gets the Komponente key
    /// through the default arm, as does any unlisted node type.
    /// </summary>
    private static object GetAnlagenKnotenIcon(EAnlagenKnotenTyp dtoAnlageKnotenTypId)
    {
        return dtoAnlageKnotenTypId switch
        {
            EAnlagenKnotenTyp.Anlagenteil => SambesiIconFontKeys.Anlagenteil,
            EAnlagenKnotenTyp.Komponentengruppe => SambesiIconFontKeys.Komponentengruppe,
            EAnlagenKnotenTyp.Komponente => SambesiIconFontKeys.Komponente,
            _ => SambesiIconFontKeys.Komponente,
        };
    }

    /// <summary>
    /// Maps the numeric plant type to its key; ids with no arm, such as 0, 34, 35 or anything above
    /// 43, return the generic Anlage key, the same result as id 1.
    /// </summary>
    private static string GetAnlagenIcon(int anlagenTypId) =>
        anlagenTypId switch
        {
            1 => SambesiIconFontKeys.Anlage,
            2 => SambesiIconFontKeys.Pendelbahn,
            3 => SambesiIconFontKeys.Skilift,
            4 => SambesiIconFontKeys.Sesselbahn,
            5 => SambesiIconFontKeys.Gondelbahn,
            6 => SambesiIconFontKeys.Standseilbahn,
            7 => SambesiIconFontKeys.Beschneiung,
            8 => SambesiIconFontKeys.Werkzeuge,
            9 => SambesiIconFontKeys.Gastronomie,
            10 => SambesiIconFontKeys.Fahrzeuge,
            11 => SambesiIconFontKeys.OffeneStrecke,
            12 => SambesiIconFontKeys.Gebaeude,
            13 => SambesiIconFontKeys.Tunnel,
            14 => SambesiIconFontKeys.Funitel,
            15 => SambesiIconFontKeys.Kombibahn,
            16 => SambesiIconFontKeys.Schraegaufzug,
            17 => SambesiIconFontKeys.Foerderband,
            18 => SambesiIconFontKeys.Eisenbahn,
            19 => SambesiIconFontKeys.Elektroanlage,
            20 => SambesiIconFontKeys.Flugzeug,
            21 => SambesiIconFontKeys.Kraftwerk,
            22 => SambesiIconFontKeys.Person,
            23 => SambesiIconFontKeys.Rettung,
            24 => SambesiIconFontKeys.Rodelbahn,
            25 => SambesiIconFontKeys.Schifffahrt,
            26 => SambesiIconFontKeys.Sicherheit,
            27 => SambesiIconFontKeys.Spielpark,
            28 => SambesiIconFontKeys.Wasserversorgung,
            29 => SambesiIconFontKeys.Wanderweg,
            30 => SambesiIconFontKeys.Klettersteig,
            31 => SambesiIconFontKeys.SchneeschuhTrail,
            32 => SambesiIconFontKeys.Bikestrecke,
            33 => SambesiIconFontKeys.Pistenfahrzeug,
            36 => SambesiIconFontKeys.SesselbahnFestgeklemmt,
            37 => SambesiIconFontKeys.Freibad,
            38 => SambesiIconFontKeys.Hallenbad,
            39 => SambesiIconFontKeys.Ict,
            40 => SambesiIconFontKeys.Riesenrad,
            41 => SambesiIconFontKeys.Gasversorgung,
            42 => SambesiIconFontKeys.Risikomanagement,
            43 => SambesiIconFontKeys.Abwasser,
            _ => SambesiIconFontKeys.Anlage
        };
}
