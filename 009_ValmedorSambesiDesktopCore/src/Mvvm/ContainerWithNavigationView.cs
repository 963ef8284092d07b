using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

/// <summary>
/// A container view with its own sub-navigation (its view model is a ContentWithNavigationViewModel).
/// </summary>
public abstract class ContainerWithNavigationView<TViewModel> : ContentWithoutCommandBarView
    where TViewModel : ContentWithNavigationViewModel
{
    protected ContainerWithNavigationView(IRegionManager regionManager, INavigationService navigationService) : base(regionManager)
    {
        NavigationService = navigationService;
    }

    protected INavigationService NavigationService { get; }
}
