/*
 * Abstract view base that pairs a SaveCancelCommandBar with an AddDokumentVm view model.
 */
using Prism.Regions;

using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public abstract class AddDokumentBase : ContentWithCommandBarView<SaveCancelCommandBar, AddDokumentVm>
{
    /// <summary>
    /// Hands both dependencies unchanged to the base constructor.
    /// </summary>
    public AddDokumentBase(IRegionManager regionManager, AddDokumentVm viewModel) : base(regionManager, viewModel)
    {
    }
}
