/*
 * Closes the generic detail content view model over BetriebsbuchAuftraggeberDto, so the content
 * control and detail view model get a concrete type.
 */
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

public class BetriebsbuchAuftraggeberDetailContentVm : DetailContentViewModel<BetriebsbuchAuftraggeberDto>
{
}
