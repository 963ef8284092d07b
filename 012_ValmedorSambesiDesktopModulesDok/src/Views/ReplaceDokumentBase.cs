/*
 * An abstract base view that pairs a save/cancel command bar with ReplaceDokumentVm and passes the
 * region manager and view model to its base.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

public abstract class ReplaceDokumentBase : ContentWithCommandBarView<SaveCancelCommandBar, ReplaceDokumentVm>
{
    protected ReplaceDokumentBase(IRegionManager regionManager, ReplaceDokumentVm viewModel) : base(regionManager, viewModel)
    {
    }
}
