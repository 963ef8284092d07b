/*
 * Code-behind for a XAML view that hands the region manager, navigation service and view model to
 * FahrtDetailBase.
 */
namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt
{
    public sealed partial class FahrtDetail : FahrtDetailBase
    {
        public FahrtDetail(global::Prism.Regions.IRegionManager regionManager, global::Valmedor.SambesiDesktop.Core.Interfaces.INavigationService navigationService, FahrtDetailVm viewModel) : 
                base(regionManager, navigationService, viewModel)
        {
            // Loads the XAML markup, after the base constructor has received its dependencies.
            this.InitializeComponent();
        }
    }
}
