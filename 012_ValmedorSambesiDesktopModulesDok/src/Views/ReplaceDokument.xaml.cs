/*
 * Replace-document view; the region manager and view model go to the base class, then the XAML is
 * loaded.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

public sealed partial class ReplaceDokument : ReplaceDokumentBase
{
    public ReplaceDokument(IRegionManager regionManager, ReplaceDokumentVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
