/*
 * Code-behind of the settlement list screen: the constructor forwards the region manager,
 * navigation service, event aggregator and view model to the generic base, then loads the XAML.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

/// <summary>
/// Settlements of the selected contract party.
/// </summary>
public sealed partial class ContainerVertragsabwicklung : ContainerVertragsabwicklungBase
{
    public ContainerVertragsabwicklung(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerVertragsabwicklungVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel) => InitializeComponent();
}
