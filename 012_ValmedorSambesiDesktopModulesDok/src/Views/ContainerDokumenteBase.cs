using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

/// <summary>
/// Pairs the documents list view model with its command bar.
/// </summary>
public abstract class ContainerDokumenteBase : ContentWithCommandBarView<DokumenteCommandBar, ContainerDokumenteVm>
{
    protected ContainerDokumenteBase(IRegionManager regionManager, ContainerDokumenteVm viewModel) : base(regionManager, viewModel)
    {
    }
}
