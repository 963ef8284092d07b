/*
 * Binds the Gemeinde detail page to its view model. An abstract, non-generic base fixes
 * DetailContentView's type arguments to a save/cancel command bar, GemeindeDto and
 * GemeindeDetailVm. The sealed partial view derives from that base.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden
{
    public abstract class GemeindeDetailBase : DetailContentView<SaveCancelCommandBar, GemeindeDto, GemeindeDetailVm>
    {
        protected GemeindeDetailBase(IRegionManager regionManager, GemeindeDetailVm viewModel) : base(regionManager, viewModel)
        {
        }
    }

    public sealed partial class GemeindeDetail : GemeindeDetailBase
    {
        public GemeindeDetail(IRegionManager regionManager, GemeindeDetailVm gemeindeDetailVm)
            : base(regionManager, gemeindeDetailVm)
        {
            // Runs after the base constructor has received the region manager and view model, then
            // loads the view's markup.
            InitializeComponent();
        }
    }
}
