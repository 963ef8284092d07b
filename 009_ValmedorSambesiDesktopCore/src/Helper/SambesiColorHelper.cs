/*
 * Turns job and slope statuses into brushes from the application resources. Slope statuses reuse
 * the job-status colors, so matching meanings look the same in both places. Unknown values get a
 * new transparent brush.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;
using Windows.UI;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class SambesiColorHelper
{
    public static SolidColorBrush GetAufgabeDurchfuehrungStatusColor(EJobStatus jobStatus)
    {
        switch (jobStatus)
        {
            case EJobStatus.Ok:
                // Most cases read a Color resource and wrap it in a new brush on every call, so
                // these keys must hold Color values or the cast throws.
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusOk"]);
            case EJobStatus.OkBemerkung:
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusOkBemerkung"]);
            case EJobStatus.OkMassnahme:
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusOkMassnahme"]);
            case EJobStatus.NichtOk:
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusNichtOk"]);
            case EJobStatus.NichtOkMassnahme:
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusNichtOkMassnahme"]);
            case EJobStatus.NichtDurchgefuehrt:
                // This case returns the shared SolidColorBrush resource itself, not a new brush,
                // so any change made to the returned brush affects everything that uses the
                // resource.
                return (SolidColorBrush)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusNichtAusgefuehrtColorBrush"];
            case EJobStatus.KeinBetrieb:
                return new SolidColorBrush((Color)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusKeinBetrieb"]);
            case EJobStatus.NeuErstellt:
                // Like NichtDurchgefuehrt, this case returns the shared brush resource itself.
                return (SolidColorBrush)Application.Current.Resources["SambesiAufgabenDurchgefuehrtStatusNeuErstelltColorBrush"];
            default:
                return new SolidColorBrush(Microsoft.UI.Colors.Transparent);

        }
    }

    public static SolidColorBrush GetPistenStatusColor(EPistenStatus pistenStatus)
    {
        switch (pistenStatus)
        {
            // Open maps to Ok, closed maps to NichtOk, and in preparation maps to
            // NichtDurchgefuehrt, which returns the shared brush.
            case EPistenStatus.Offen:
                return GetAufgabeDurchfuehrungStatusColor(EJobStatus.Ok);
            case EPistenStatus.Geschlossen:
                return GetAufgabeDurchfuehrungStatusColor(EJobStatus.NichtOk);
            case EPistenStatus.InVorbereitung:
                return GetAufgabeDurchfuehrungStatusColor(EJobStatus.NichtDurchgefuehrt);
            default:
                return new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }
    }
}
