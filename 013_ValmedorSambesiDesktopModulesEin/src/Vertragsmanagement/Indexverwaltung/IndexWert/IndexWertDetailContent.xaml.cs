/*
 * Code-behind for the index value detail content, exposing its DataContext as a view model that is
 * the generic detail content base for IndexWertDto.
 */
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;

public sealed partial class IndexWertDetailContent
{
    public IndexWertDetailContent()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The cast yields null while DataContext is unset, and throws if DataContext holds another
    /// type.
    /// </summary>
    public IndexWertDetailContentVm ViewModel => (IndexWertDetailContentVm)this.DataContext;
}

public class IndexWertDetailContentVm : DetailContentViewModel<IndexWertDto>
{
}
