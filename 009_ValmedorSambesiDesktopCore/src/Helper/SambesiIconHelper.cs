using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class SambesiIconHelper
{
    private const string IconOk = "\uF058";
    private const string IconNok = "\uF057";
    /// <summary>
    /// The new-created status uses a plain letter, not a glyph, so it renders in whatever font the
    /// icon control uses.
    /// </summary>
    private const string IconNew = "O";
    private const string IconBemerkung = "\uF05A";
    private const string IconUnerledigt = "\uF056";
    private const string IconMassnahme = "\uE10D";
    private const string IconAusgemustert = "\uE426";
    private const string IconNonOk = "\uF071";

    /// <summary>
    /// Maps each job status to a glyph string; unknown statuses return an empty string, so no icon
    /// is shown.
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
                return IconAusgemustert;
            case EJobStatus.NeuErstellt:
                return IconNew;
            default:
                return string.Empty;
        }
    }
}
