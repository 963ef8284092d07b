/*
 * Closes the generic DetailContentViewModel over GemeindeDto to serve the Gemeinde detail form; it
 * adds no members.
 */
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden
{
    public class GemeindeDetailContentVm : DetailContentViewModel<GemeindeDto>
    {
    }
}
