/*
 * Documents container view; the constructor hands the region manager and view model to the base
 * before loading its XAML.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

public sealed partial class ContainerDokumente : ContainerDokumenteBase
{
    public ContainerDokumente(IRegionManager regionManager, ContainerDokumenteVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
