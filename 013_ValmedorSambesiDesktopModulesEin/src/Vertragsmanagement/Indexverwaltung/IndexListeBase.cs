/*
 * Abstract view base that pairs a ListCommandBar with IndexListeVm and hands the region manager
 * and view model to ContentWithCommandBarView, without adding any behaviour of its own.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung
{
    public abstract class IndexListeBase : ContentWithCommandBarView<ListCommandBar, IndexListeVm>
    {
        protected IndexListeBase(IRegionManager regionManager, IndexListeVm viewModel) : base(regionManager, viewModel)
        {
        }
    }
}
