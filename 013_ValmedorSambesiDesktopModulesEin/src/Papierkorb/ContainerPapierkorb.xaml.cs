/*
 * Recycle-bin container view; the constructor forwards the region manager and view model to
 * ContainerPapierkorbBase, then calls InitializeComponent to load its XAML.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;

/// <summary>
/// Papierkorb der gelöschten Anlagenknoten.
/// </summary>
public sealed partial class ContainerPapierkorb : ContainerPapierkorbBase
{
    public ContainerPapierkorb(IRegionManager regionManager, ContainerPapierkorbVm viewModel) : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
