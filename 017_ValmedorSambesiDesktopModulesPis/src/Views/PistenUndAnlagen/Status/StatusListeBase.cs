/*
 * Abstract base for status list views that fixes the command bar, installation-tree navigation and
 * list view model types of the shared command-bar-and-navigation layout.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.AnlageBaum;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

public abstract class StatusListeBase
    : ContentWithCommandBarAndNavigationView<PistenAnlagenStatusListeCommandBar, NavigationAnlageBaum, PistenAnlagenStatusListeVm>
{
    /// <summary>
    /// Passes all three dependencies straight to the base and adds no behavior of its own.
    /// </summary>
    protected StatusListeBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        PistenAnlagenStatusListeVm viewModel)
        : base(
            regionManager,
            navigationService,
            viewModel)
    {
    }
}
