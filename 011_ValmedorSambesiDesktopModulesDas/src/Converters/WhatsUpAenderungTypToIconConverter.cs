/*
 * Turns an ELetzteAenderungTyp value into the glyph string shown as the icon of a dashboard change
 * entry. It pairs with the font converter, which picks the font the glyph is drawn in. The glyph
 * comes from one of three sources, depending on the member: a SambesiIconFontKeys constant, a
 * literal character code, or a SambesiIconHelper lookup. The helper lookup is either by job status
 * (EJobStatus) or by event type (EEreignisTyp).
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Converters;

using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiDesktop.Core.IconFonts;
using Valmedor.SambesiDesktop.Core.Helper;

public class WhatsUpAenderungTypToIconConverter : IValueConverter
{
    /// <summary>
    /// The binding entry point, with the same shape as the font converter: only a boxed
    /// ELetzteAenderungTyp reaches the switch, and targetType, parameter and language are ignored.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is ELetzteAenderungTyp anlagenKnotenTyp)
        {
            return Convert(anlagenKnotenTyp);
        }

        // Null or a value of another type gives an empty string, so the icon shows no glyph
        // instead of throwing.
        return string.Empty;
    }

    /// <summary>
    /// Always throws, so only one-way bindings can use this converter.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Static so the mapping can also be used outside bindings. The helper calls are evaluated on
    /// each call.
    /// </summary>
    public static string Convert(ELetzteAenderungTyp anlagenKnotenTyp)
    {
        // Several members share a glyph. NeuerJobStatus and JobErledigt both use the Erledigt
        // status icon. AnlageStoerungsmeldung and NeueJobEinmaligeaufgabe share the
        // EinmaligeAufgabe key. The Loggen and Logging pairs use the same two codes, one for the
        // Stoerung variants and the other for the Verfuegbarkeit variants. Unlisted members return
        // an empty string.
        return anlagenKnotenTyp switch
        {
            ELetzteAenderungTyp.AnlageStoerungsmeldung => SambesiIconFontKeys.EinmaligeAufgabe,
            ELetzteAenderungTyp.AnlageStoerungsmeldungMassnahmenbuch => SambesiIconFontKeys.Massnahme,
            ELetzteAenderungTyp.FehlermeldungErfasst => "\uF0C6",
            ELetzteAenderungTyp.JobAngenommen => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Angenommen),
            ELetzteAenderungTyp.JobErledigt => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Erledigt),
            ELetzteAenderungTyp.JobGestartet => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Gestartet),
            ELetzteAenderungTyp.JobInUmsetzungStestet => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.EreignisorientierteAufgabeErfuellt),
            ELetzteAenderungTyp.JobOffen => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Offen),
            ELetzteAenderungTyp.JobStornierung => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Storniert),
            ELetzteAenderungTyp.LoggenMetaStoerungUeberschritten => "\uF062",
            ELetzteAenderungTyp.LoggenMetaVerfuegbarkeitUeberschritten => "\uF063",
            ELetzteAenderungTyp.LoggingMetaStoerungUeberschritten => "\uF062",
            ELetzteAenderungTyp.LoggingMetaVerfuegbarkeitUeberschritten => "\uF063",
            ELetzteAenderungTyp.MassnahmenbuchMassnahmenbucheintragNeu => SambesiIconHelper.GetEreignisTypIcon(EEreignisTyp.NeuerMassnahmenbucheintrag),
            ELetzteAenderungTyp.MassnahmenbuchMassnahmenbucheintragVerarbeitet => SambesiIconHelper.GetEreignisTypIcon(EEreignisTyp.VerarbeiteterMassnahmenbucheintrag),
            ELetzteAenderungTyp.MassnahmenbuchStoerungsmeldung => SambesiIconHelper.GetEreignisTypIcon(EEreignisTyp.MassnahmenbuchStoerungsmeldung),
            ELetzteAenderungTyp.NeueJobZustandsorientierungsaufgabe => SambesiIconFontKeys.ZustandsorientierteAufgabe,
            ELetzteAenderungTyp.NeueJobEreignisorientierungsaufgabe => SambesiIconFontKeys.EreignisorientierteAufgabe,
            ELetzteAenderungTyp.NeueJobEinmaligeaufgabe => SambesiIconFontKeys.EinmaligeAufgabe,
            ELetzteAenderungTyp.NeuerJobStatus => SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Erledigt),
            ELetzteAenderungTyp.NeueStoerungsmeldung => SambesiIconHelper.GetEreignisTypIcon(EEreignisTyp.NeueStoerungsmeldung),
            ELetzteAenderungTyp.StoerungsmeldungVerarbeitet => SambesiIconHelper.GetEreignisTypIcon(EEreignisTyp.VerarbeiteteStoerungsmeldung),
            ELetzteAenderungTyp.ZustandsorientierteAufgabeMonitoringintervall => SambesiIconFontKeys.ZeitZustandsorientierteAufgabe,
            _ => string.Empty,
        };
    }
}
