/*
 * Code-behind for a XAML view that passes its injected region manager, navigation service and view
 * model to its base class.
 */
namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager
{
    public sealed partial class ContainerLager : global::Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerBase
    {
        public ContainerLager(Prism.Regions.IRegionManager regionManager, Valmedor.SambesiDesktop.Core.Interfaces.INavigationService navigationService, Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager.ContainerLagerVm containerLagerVm)
        : base(regionManager, navigationService, containerLagerVm)
        {
            // Builds the view's element tree from its markup, after the base constructor has
            // received the services.
            this.InitializeComponent();
        }
    }
}
