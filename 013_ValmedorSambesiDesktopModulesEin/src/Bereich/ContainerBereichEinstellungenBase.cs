/*
 * Abstract view base for these settings containers that fixes the command bar and view-model types
 * of the generic content view.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich;

public abstract class ContainerBereichEinstellungenBase
    : ContentWithCommandBarView<ContainerBereichEinstellungenCommandBar, ContainerBereichEinstellungenVm>
{
    /// <summary>
    /// Only forwards both dependencies to the base; derived views supply them.
    /// </summary>
    protected ContainerBereichEinstellungenBase(IRegionManager regionManager,
        ContainerBereichEinstellungenVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
