/*
 * Maps slope, job, event and component statuses or types to single glyph strings taken from one
 * fixed set of constants, so related states in different areas share a glyph. Each mapping returns
 * an empty string for any value it does not list, so callers show no icon instead of failing.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class SambesiIconHelper
{
    /// <summary>
    /// Every mapping below draws on these constants; IconNew is a plain letter, and the others are
    /// escaped characters.
    /// </summary>
    private const string IconOk = "\uF058";
    private const string IconNok = "\uF057";
    private const string IconNew = "O";
    private const string IconBemerkung = "\uF05A";
    private const string IconUnerledigt = "\uF056";
    private const string IconMassnahme = "\uE10D";
    private const string IconAusgemustert = "\uE426";
    private const string IconNonOk = "\uF071";

    /// <summary>
    /// Matches GetPistenStatusColor: open uses the glyph of Ok, closed the glyph of NichtOk, and in
    /// preparation the glyph of NichtDurchgefuehrt.
    /// </summary>
    public static string GetPistenStatusIcon(EPistenStatus pistenStatus)
    {
        switch (pistenStatus)
        {
            case EPistenStatus.Offen:
                return IconOk;
            case EPistenStatus.Geschlossen:
                return IconNok;
            case EPistenStatus.InVorbereitung:
                return IconUnerledigt;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Each job status gets its own glyph; NichtOkMassnahme uses IconNonOk, which
    /// GetEreignisTypIcon also uses for accidents.
    /// </summary>
    public static string GetAufgabeDurchfuehrungStatusIcon(EJobStatus jobStatus)
    {
        switch (jobStatus)
        {
            case EJobStatus.Ok:
                return IconOk;
            case EJobStatus.OkBemerkung:
                return IconBemerkung;
            case EJobStatus.OkMassnahme:
                return IconMassnahme;
            case EJobStatus.NichtOk:
                return IconNok;
            case EJobStatus.NichtOkMassnahme:
                return IconNonOk;
            case EJobStatus.NichtDurchgefuehrt:
                return IconUnerledigt;
            case EJobStatus.KeinBetrieb:
                // KeinBetrieb shares IconAusgemustert with the Betriebseinschraenkung event type.
                return IconAusgemustert;
            case EJobStatus.NeuErstellt:
                return IconNew;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// New, in progress and done take the glyphs of the job states new, open and ok.
    /// </summary>
    public static string GetEreignisStatusIcon(EEreignisStatus ereignisStatus)
    {
        // Status values that are not listed fall to the discard arm and show no icon.
        return ereignisStatus switch
        {
            EEreignisStatus.Neu => IconNew,
            EEreignisStatus.InBearbeitung => IconUnerledigt,
            EEreignisStatus.Erledigt => IconOk,
            _ => string.Empty
        };
    }

    /// <summary>
    /// Faults and accidents show the not-ok glyphs, measures and repairs the measure glyph, other entries the
    /// remark glyph; unknown types show no icon.
    /// </summary>
    public static string GetEreignisTypIcon(EEreignisTyp ereignisTyp)
    {
        // Processed fault reports and processed measure entries get the ok glyph, and
        // Betriebseinschraenkung shares the glyph of KeinBetrieb; each listed type appears in only
        // one arm, so reordering the arms does not change any result.
        return ereignisTyp switch
        {
            EEreignisTyp.Unfall => IconNonOk,
            EEreignisTyp.Stoerung or EEreignisTyp.Betriebsausfall or EEreignisTyp.MassnahmenbuchStoerungsmeldung
                or EEreignisTyp.NeueStoerungsmeldung or EEreignisTyp.Kontrollgang_Ausfuehrung_mängelbehaftet => IconNok,
            EEreignisTyp.VerarbeiteteStoerungsmeldung or EEreignisTyp.VerarbeiteterMassnahmenbucheintrag => IconOk,
            EEreignisTyp.Reparatur or EEreignisTyp.NeuerMassnahmenbucheintrag => IconMassnahme,
            EEreignisTyp.Betriebseinschraenkung => IconAusgemustert,
            EEreignisTyp.Aktivitaet or EEreignisTyp.ImportAusEfa or EEreignisTyp.Pikettdienst_Start or EEreignisTyp.Pikettdienst_Ende => IconBemerkung,
            _ => string.Empty
        };
    }

    /// <summary>
    /// EKomponentenTyp has no members yet, so no component type has an icon.
    /// </summary>
    public static string GetKomponentenTypIcon(EKomponentenTyp komponentenTyp) => string.Empty;

    /// <summary>
    /// Returns an empty string for every value, just like GetKomponentenTypIcon.
    /// </summary>
    public static string GetKomponentenTypSecondaryIcon(EKomponentenTyp komponentenTyp) => string.Empty;
}
