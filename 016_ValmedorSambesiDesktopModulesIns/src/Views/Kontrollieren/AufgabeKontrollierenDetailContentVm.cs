using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

/// <summary>
/// Content of the review of executed tasks: who executed them, when, and the reviewer's remarks.
/// </summary>
public class AufgabeKontrollierenDetailContentVm : DetailContentViewModel<AufgabeKontrollierenDto>
{
}
