/*
 * Maps an EAnlagenTyp to the icon font key of the same name, either as a binding converter or
 * through the static Convert that the node DTO converters call for typed Anlage nodes. Every
 * listed type has its own key, and any unlisted value falls back to the generic Anlage icon rather
 * than an empty string. A typed node therefore always gets some key from SambesiIconFontKeys.
 * Binding back to the enum is not supported.
 */
using System;

using Microsoft.UI.Xaml.Data;

using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;

namespace Valmedor.SambesiDesktop.Core.Converters;

public class AnlagenTypToIconConverter : IValueConverter
{
    /// <summary>
    /// Values that are not a boxed EAnlagenTyp, including a null binding source, give an empty
    /// string; only an actual EAnlagenTyp reaches the mapping.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is EAnlagenTyp anlagenTyp
            ? Convert(anlagenTyp)
            : string.Empty;
    }

    /// <summary>
    /// Throws on every call, so bindings that use this converter must be one-way.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// This overload returns a string and takes no binding arguments, which lets the DTO converters
    /// reuse the table without creating a converter instance.
    /// </summary>
    public static string Convert(EAnlagenTyp anlagenTypId)
    {
        // Each enum member is paired with the key of the same name, e.g. Gondelbahn gives
        // SambesiIconFontKeys.Gondelbahn. An enum member with no case here, or a number cast to
        // EAnlagenTyp, hits the default arm and shows the Anlage icon, so a type needs its own arm
        // to get its own icon.
        return anlagenTypId switch
        {
            EAnlagenTyp.Anlage                  => SambesiIconFontKeys.Anlage,
            EAnlagenTyp.Pendelbahn              => SambesiIconFontKeys.Pendelbahn,
            EAnlagenTyp.Skilift                 => SambesiIconFontKeys.Skilift,
            EAnlagenTyp.Sesselbahn              => SambesiIconFontKeys.Sesselbahn,
            EAnlagenTyp.Gondelbahn              => SambesiIconFontKeys.Gondelbahn,
            EAnlagenTyp.Standseilbahn           => SambesiIconFontKeys.Standseilbahn,
            EAnlagenTyp.Beschneiung             => SambesiIconFontKeys.Beschneiung,
            EAnlagenTyp.Werkzeuge               => SambesiIconFontKeys.Werkzeuge,
            EAnlagenTyp.Gastronomie             => SambesiIconFontKeys.Gastronomie,
            EAnlagenTyp.Fahrzeuge               => SambesiIconFontKeys.Fahrzeuge,
            EAnlagenTyp.OffeneStrecke           => SambesiIconFontKeys.OffeneStrecke,
            EAnlagenTyp.Gebaeude                => SambesiIconFontKeys.Gebaeude,
            EAnlagenTyp.Tunnel                  => SambesiIconFontKeys.Tunnel,
            EAnlagenTyp.Funitel                 => SambesiIconFontKeys.Funitel,
            EAnlagenTyp.Kombibahn               => SambesiIconFontKeys.Kombibahn,
            EAnlagenTyp.Schraegaufzug           => SambesiIconFontKeys.Schraegaufzug,
            EAnlagenTyp.Foerderband             => SambesiIconFontKeys.Foerderband,
            EAnlagenTyp.Eisenbahn               => SambesiIconFontKeys.Eisenbahn,
            EAnlagenTyp.Elektroanlage           => SambesiIconFontKeys.Elektroanlage,
            EAnlagenTyp.Flugzeug                => SambesiIconFontKeys.Flugzeug,
            EAnlagenTyp.Kraftwerk               => SambesiIconFontKeys.Kraftwerk,
            EAnlagenTyp.Person                  => SambesiIconFontKeys.Person,
            EAnlagenTyp.Rettung                 => SambesiIconFontKeys.Rettung,
            EAnlagenTyp.Rodelbahn               => SambesiIconFontKeys.Rodelbahn,
            EAnlagenTyp.Schifffahrt             => SambesiIconFontKeys.Schifffahrt,
            EAnlagenTyp.Sicherheit              => SambesiIconFontKeys.Sicherheit,
            EAnlagenTyp.Spielpark               => SambesiIconFontKeys.Spielpark,
            EAnlagenTyp.Wasserversorgung        => SambesiIconFontKeys.Wasserversorgung,
            EAnlagenTyp.Wanderweg               => SambesiIconFontKeys.Wanderweg,
            EAnlagenTyp.Klettersteig            => SambesiIconFontKeys.Klettersteig,
            EAnlagenTyp.SchneeschuhTrail        => SambesiIconFontKeys.SchneeschuhTrail,
            EAnlagenTyp.Bikestrecke             => SambesiIconFontKeys.Bikestrecke,
            EAnlagenTyp.Pistenfahrzeug          => SambesiIconFontKeys.Pistenfahrzeug,
            EAnlagenTyp.SesselbahnFestgeklemmt => SambesiIconFontKeys.SesselbahnFestgeklemmt,
            EAnlagenTyp.Freibad                 => SambesiIconFontKeys.Freibad,
            EAnlagenTyp.Hallenbad               => SambesiIconFontKeys.Hallenbad,
            EAnlagenTyp.Ict                     => SambesiIconFontKeys.Ict,
            EAnlagenTyp.Riesenrad               => SambesiIconFontKeys.Riesenrad,
            EAnlagenTyp.Gasversorgung           => SambesiIconFontKeys.Gasversorgung,
            EAnlagenTyp.Risikomanagement        => SambesiIconFontKeys.Risikomanagement,
            EAnlagenTyp.Abwasser                => SambesiIconFontKeys.Abwasser,
            _ => SambesiIconFontKeys.Anlage
        };
    }
}
