using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

/// <summary>
/// Content of the replace screen: the document and its new name.
/// </summary>
public class ReplaceDokumentContentVm : DetailContentViewModel<ReplaceDokumentDto>
{
}
