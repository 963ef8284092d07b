/*
 * Code-behind for the Anlagezustand container view: the constructor passes the region manager,
 * event aggregator, navigation service and ContainerAnlagezustandVm to the base view, then loads
 * the XAML through InitializeComponent.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand
{
    public sealed partial class ContainerAnlagezustand
    {
        public ContainerAnlagezustand(
            IRegionManager regionManager,
            INavigationService navigationService,
            IEventAggregator eventAggregator,
            ContainerAnlagezustandVm viewModel)
            : base(regionManager, eventAggregator, navigationService, viewModel)
        {
            InitializeComponent();
        }
    }
}
