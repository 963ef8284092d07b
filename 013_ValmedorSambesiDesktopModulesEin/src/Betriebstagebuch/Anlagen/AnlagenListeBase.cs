/*
 * Gives the plant list view a typed base that pairs the AnlagenListeCommandBar command bar with
 * the AnlagenListeVm view model.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public abstract class AnlagenListeBase : ContentWithCommandBarView<AnlagenListeCommandBar, AnlagenListeVm>
{
    /// <summary>
    /// Subclasses must supply both arguments, which pass unchanged to the base.
    /// </summary>
    protected AnlagenListeBase(IRegionManager regionManager, AnlagenListeVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
