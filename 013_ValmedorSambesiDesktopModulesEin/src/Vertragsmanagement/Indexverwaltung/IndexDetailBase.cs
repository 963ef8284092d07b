/*
 * Gives IndexDetail a non-generic base class. That base fixes the detail view to a save/cancel
 * command bar, IndexDto data and IndexDetailVm, and its constructor forwards its arguments
 * unchanged.
 */
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung
{
    public abstract class IndexDetailBase : DetailContentView<SaveCancelCommandBar, IndexDto, IndexDetailVm>
    {
        protected IndexDetailBase(IRegionManager regionManager, IndexDetailVm viewModel)
            : base(regionManager, viewModel)
        {
        }
    }
}
