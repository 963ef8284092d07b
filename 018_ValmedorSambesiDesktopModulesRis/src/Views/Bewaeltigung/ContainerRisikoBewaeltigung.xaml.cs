/*
 * Code-behind of the risk-handling screen: the constructor passes the injected region manager,
 * navigation service, event aggregator and view model to the generic base, then loads the XAML.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;

public sealed partial class ContainerRisikoBewaeltigung : ContainerRisikoBewaeltigungBase
{
    public ContainerRisikoBewaeltigung(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ContainerRisikoBewaeltigungVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
