/*
 * Fixes DetailContentView's type arguments to a save/cancel command bar, IndexWertDto and
 * IndexWertDetailVm, so a derived view only passes the region manager and view model through.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;

public abstract class IndexWertDetailBase : DetailContentView<SaveCancelCommandBar, IndexWertDto, IndexWertDetailVm>
{
    protected IndexWertDetailBase(IRegionManager regionManager, IndexWertDetailVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
