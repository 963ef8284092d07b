/*
 * Detail content view model typed to AufgabeProzessDto; it adds nothing, so DetailContentViewModel
 * supplies all behaviour.
 */
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public class AufgabeProzessDetailContentVm : DetailContentViewModel<AufgabeProzessDto>
{
}
