using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

/// <summary>
///     Stellt den Inhalt der Ansicht für eine Fahrt zur Verfügung.
/// </summary>
public class FahrtDetailContentVm : DetailContentViewModel<BetriebsbuchFahrtDto>
{
}
