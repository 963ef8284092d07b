/*
 * Turns a value of the ELetzteAenderungTyp enum into the icon font that a dashboard change entry
 * is drawn with. The font family for each enum member is looked up by key in
 * Application.Current.Resources. The fonts follow where WhatsUpAenderungTypToIconConverter takes
 * each glyph from. Members whose glyph comes from SambesiIconFontKeys get SambesiIconFont.
 * Job-status icons get FontAwesomeIconFontSolid. Literal codes and GetEreignisTypIcon glyphs get
 * FontAwesomeIconFont. Because of this, a member added to the enum needs a matching arm in both
 * switches.
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Converters;

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;

public class WhatsUpAenderungTypToFontFamilyConverter : IValueConverter
{
    /// <summary>
    /// Runs the resource lookup once, no later than the first use of this field, and then shares
    /// the result across all instances. Application.Current must therefore already hold the
    /// SambesiIconFont key by that time. The same font is the fallback for input that is not the
    /// enum and for enum members the switch does not list.
    /// </summary>
    private static readonly FontFamily DefaultFontFamily = (FontFamily)Application.Current.Resources["SambesiIconFont"];

    /// <summary>
    /// The binding entry point. targetType, parameter and language are ignored. A null value or a
    /// value of another type fails the pattern match and gets DefaultFontFamily.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is ELetzteAenderungTyp anlagenKnotenTyp)
        {
            return Convert(anlagenKnotenTyp);
        }

        return DefaultFontFamily;
    }

    /// <summary>
    /// Throws for every input, so only one-way bindings can use this converter.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Static so that code can get the font without a converter instance. Unlike the cached
    /// default, each arm looks the resource up again on every call.
    /// </summary>
    public static FontFamily Convert(ELetzteAenderungTyp anlagenKnotenTyp)
    {
        // The arms use three keys. JobAngenommen goes to FontAwesomeIconFontSolid, to match the
        // job-status glyph the icon converter returns for it. NeueJobEinmaligeaufgabe goes to
        // SambesiIconFont, because its glyph is a SambesiIconFontKeys entry. Unlisted members fall
        // to DefaultFontFamily.
        return anlagenKnotenTyp switch
        {
            ELetzteAenderungTyp.AnlageStoerungsmeldung => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            ELetzteAenderungTyp.AnlageStoerungsmeldungMassnahmenbuch => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            ELetzteAenderungTyp.FehlermeldungErfasst => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.JobAngenommen => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.JobErledigt => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.JobGestartet => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.JobInUmsetzungStestet => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.JobOffen => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.JobStornierung => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.LoggenMetaStoerungUeberschritten => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.LoggenMetaVerfuegbarkeitUeberschritten => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.LoggingMetaStoerungUeberschritten => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.LoggingMetaVerfuegbarkeitUeberschritten => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.MassnahmenbuchMassnahmenbucheintragNeu => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.MassnahmenbuchMassnahmenbucheintragVerarbeitet => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.MassnahmenbuchStoerungsmeldung => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.NeueJobZustandsorientierungsaufgabe => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            ELetzteAenderungTyp.NeueJobEreignisorientierungsaufgabe => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            ELetzteAenderungTyp.NeueJobEinmaligeaufgabe => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            ELetzteAenderungTyp.NeuerJobStatus => (FontFamily)Application.Current.Resources["FontAwesomeIconFontSolid"],
            ELetzteAenderungTyp.NeueStoerungsmeldung => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.StoerungsmeldungVerarbeitet => (FontFamily)Application.Current.Resources["FontAwesomeIconFont"],
            ELetzteAenderungTyp.ZustandsorientierteAufgabeMonitoringintervall => (FontFamily)Application.Current.Resources["SambesiIconFont"],
            _ => DefaultFontFamily,
        };
    }
}
